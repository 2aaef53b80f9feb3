/*
 * Code-behind for a XAML page compiled at build time; it only loads its markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace WeldaLio.Core.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DeviceAddNewView : MvxBaseView
    {
        public DeviceAddNewView()
        {
            InitializeComponent();
        }
    }
}
