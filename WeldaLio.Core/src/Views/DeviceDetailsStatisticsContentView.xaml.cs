using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using WeldaLio.Core.XamarinExtension;
using WeldaLio.Core.ViewModels;

namespace WeldaLio.Core.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DeviceDetailsStatisticsContentView : ContentView
	{
        public DeviceDetailsStatisticsContentView()
        {
            // Builds the XAML tree. Bindings resolve against the BindingContext inherited from the
            // parent.
            InitializeComponent();
        }
    }
}
