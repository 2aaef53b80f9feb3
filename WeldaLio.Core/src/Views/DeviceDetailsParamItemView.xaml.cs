/*
 * Code-behind for a compiled XAML view on MvxBaseView, with no logic beyond loading its markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace WeldaLio.Core.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DeviceDetailsParamItemView : MvxBaseView
    {
        public DeviceDetailsParamItemView()
        {
            InitializeComponent();
        }
    }
}
