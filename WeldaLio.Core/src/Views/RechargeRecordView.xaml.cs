/*
 * Code-behind for a build-time-compiled Xamarin.Forms XAML page, derived from MvxBaseView.
 */
using Xamarin.Forms.Xaml;

namespace WeldaLio.Core.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RechargeRecordView : MvxBaseView
    {
        public RechargeRecordView()
        {
            // Builds the controls from the XAML; named elements exist only after this call.
            InitializeComponent();
        }
    }
}
