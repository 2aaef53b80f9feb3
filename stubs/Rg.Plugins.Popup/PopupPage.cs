// Stand-in for Rg.Plugins.Popup's PopupPage: a plain page shown modally over the current one.
using Xamarin.Forms;

namespace Rg.Plugins.Popup.Pages
{
    public class PopupPage : ContentPage
    {
    }
}
