using Xamarin.Forms;

namespace WeldaLio.Core.XamarinExtension
{
    /// <summary>
    /// The app's time picker, used in editor rows.
    /// </summary>
    public class FcTimePicker : TimePicker
    {
    }
}
