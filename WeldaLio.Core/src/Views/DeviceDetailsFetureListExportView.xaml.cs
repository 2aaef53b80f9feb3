/*
 * Code-behind for a XAML view whose markup is compiled at build time; construction only loads that
 * markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using WeldaLio.Core.XamarinExtension;

namespace WeldaLio.Core.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DeviceDetailsFetureListExportView : MvxBaseView
    {
        public DeviceDetailsFetureListExportView()
        {
            // Builds the controls declared in the XAML, so named elements are null until this
            // runs.
            InitializeComponent();
        }
    }
}
