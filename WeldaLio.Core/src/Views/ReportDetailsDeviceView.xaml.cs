/*
 * Code-behind for a Xamarin.Forms view whose XAML is compiled at build time.
 */
using MvvmCross.Forms.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace WeldaLio.Core.Views
{
    [XamlCompilationAttribute(XamlCompilationOptions.Compile)]
    public partial class ReportDetailsDeviceView : MvxBaseView
    {
        public ReportDetailsDeviceView()
        {
            // Builds the controls declared in the XAML; named elements stay null until this runs.
            InitializeComponent();

        }
    }
}
