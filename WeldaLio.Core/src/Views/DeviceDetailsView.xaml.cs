/*
 * Code-behind for a compiled XAML view based on MvxBaseView.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using WeldaLio.Core.XamarinExtension;
using WeldaLio.Core.ViewModels;

namespace WeldaLio.Core.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DeviceDetailsView : MvxBaseView
    {
        public DeviceDetailsView()
        {
            // Loads the paired XAML layout; without this call the view stays empty.
            InitializeComponent();
        }
    }
}
