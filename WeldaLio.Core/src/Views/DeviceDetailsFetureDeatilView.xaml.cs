using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace WeldaLio.Core.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DeviceDetailsFetureDeatilView : MvxBaseView
    {
        public DeviceDetailsFetureDeatilView()
        {
            // Builds the XAML list; an IsWarn DataTrigger turns a value outside its limits red.
            InitializeComponent();
        }
    }
}
