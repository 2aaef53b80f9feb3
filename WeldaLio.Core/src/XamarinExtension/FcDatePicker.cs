using Xamarin.Forms;

namespace WeldaLio.Core.XamarinExtension
{
    /// <summary>
    /// The app's date picker, used in editor rows and date filters.
    /// </summary>
    public class FcDatePicker : DatePicker
    {
    }
}
