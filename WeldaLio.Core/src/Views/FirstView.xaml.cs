/*
 * Tabbed root view that ignores the hardware back button.
 */
using Acr.UserDialogs;
using WeldaLio.Utilily;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.PlatformConfiguration.AndroidSpecific;

namespace WeldaLio.Core.Views
{
    public class FirstView : RootTabbedView
    {
        protected override bool OnBackButtonPressed()
        {
            // Returning true marks the press as handled, so the default back navigation never
            // runs.
            return true;
        }
    }
}
