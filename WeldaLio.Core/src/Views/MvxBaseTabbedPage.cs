/*
 * Base bottom-tabbed page that sets fixed tab bar text and background colors on every platform
 * except iOS.
 */
using Naxam.Controls.Forms;
using Xamarin.Forms;

namespace WeldaLio.Core.Views
{
    public class MvxBaseTabbedPage : BottomTabbedPage
    {
        public MvxBaseTabbedPage()
            : base()
        {
            // On iOS the bar keeps its default colors.
            if (Device.RuntimePlatform != Device.iOS)
            {
                BarTextColor = Color.FromRgb(4, 111, 183);
                BarBackgroundColor = Color.FromRgb(238, 238, 238);
            }
        }
    }
}
