using Xamarin.Forms;

namespace WeldaLio.Core.XamarinExtension
{
    /// <summary>
    /// The app's multi-line text editor.
    /// </summary>
    public class FcEditor : Editor
    {
    }
}
