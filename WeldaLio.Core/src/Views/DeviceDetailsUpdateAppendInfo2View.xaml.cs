/*
 * Code-behind for a build-time compiled XAML page that extends MvxBaseView.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace WeldaLio.Core.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DeviceDetailsUpdateAppendInfo2View : MvxBaseView
    {
        public DeviceDetailsUpdateAppendInfo2View()
        {
            // Builds the XAML-defined elements, so nothing in them exists before this call.
            InitializeComponent();
        }
    }
}
