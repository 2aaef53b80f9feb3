using Xamarin.Forms;

namespace WeldaLio.Core.XamarinExtension
{
    /// <summary>
    /// The app's text entry, used in editor rows and search boxes.
    /// </summary>
    public class FcEntry : Entry
    {
    }
}
