using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace WeldaLio.Core.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DeviceDetailsInfoView : MvxBaseView
    {
        public DeviceDetailsInfoView()
        {
            // Builds the XAML; the rows switch to editors while the view model is in edit mode,
            // and the external device rows reach it through RootView's BindingContext.
            InitializeComponent();
        }
    }
}
