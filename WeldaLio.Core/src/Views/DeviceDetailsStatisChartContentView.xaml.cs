/*
 * Code-behind for a Xamarin.Forms content view whose XAML is compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace WeldaLio.Core.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DeviceDetailsStatisChartContentView : ContentView
    {
        public DeviceDetailsStatisChartContentView()
        {
            // Builds the elements declared in the paired XAML; they don't exist until this
            // returns.
            InitializeComponent();
        }
    }
}
