/*
 * Code-behind for a XAML view whose constructor only builds the layout from its compiled markup.
 */
using MvvmCross.Forms.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace WeldaLio.Core.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DeviceDetailsAlarmView : MvxBaseView
    {
        public DeviceDetailsAlarmView()
        {
            // This creates the controls from the XAML, so code must not use named elements before
            // it runs.
            InitializeComponent();
        }
    }
}
