/*
 * Code-behind for a XAML view, compiled ahead of time, that only loads its markup when
 * constructed.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace WeldaLio.Core.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DeviceDetailsParamView : MvxBaseView
    {
        public DeviceDetailsParamView()
        {
            // Builds the controls declared in the paired XAML file; named elements are unset
            // before this call.
            InitializeComponent();
        }
    }
}
