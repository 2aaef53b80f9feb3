using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace WeldaLio.Core.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DeviceDetailsStatisticsView : MvxBaseView
    {
        public DeviceDetailsStatisticsView()
        {
            // Builds the XAML layout: the totals of the selected bar above the rate chart, both
            // bound to the page's view model.
            InitializeComponent();
        }
    }
}
