using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace WeldaLio.Core.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DeviceDetailsStatisticsTitleView : ContentView
    {
        public DeviceDetailsStatisticsTitleView()
        {
            // Builds the view's element tree from its XAML, which the class attribute compiles
            // ahead of time.
            InitializeComponent();
        }
    }
}
