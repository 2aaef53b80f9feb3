/*
 * Code-behind for an MvvmCross Forms view whose XAML layout is compiled at build time.
 */
using MvvmCross.Forms.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace WeldaLio.Core.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DeviceDetailsTaskView : MvxBaseView
    {
        public DeviceDetailsTaskView()
        {
            // Builds the controls declared in the XAML; without this call the page shows no
            // content.
            InitializeComponent();
        }
    }
}
