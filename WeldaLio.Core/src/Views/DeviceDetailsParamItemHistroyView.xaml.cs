/*
 * Code-behind for a XAML view that is compiled at build time and based on MvxBaseView.
 */
using WeldaLio.Core.ViewModels;
using WeldaLio.Core.XamarinExtension;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace WeldaLio.Core.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DeviceDetailsParamItemHistroyView : MvxBaseView
    {
        public DeviceDetailsParamItemHistroyView()
        {
            // Builds the layout defined in the XAML, and the constructor does no other setup.
            InitializeComponent();
        }
    }
}
