/*
 * Code-behind whose constructor builds the view from its XAML, compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace WeldaLio.Core.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DeviceDetailsQualityView
    {
        public DeviceDetailsQualityView()
        {
            // Without this call none of the XAML-declared controls exist.
            InitializeComponent();
        }
    }
}
