namespace WeldaLio.Core.XamarinExtension
{
    /// <summary>
    /// A display-only drawn label (border, shape and text as in SKLabel); taps are left to the
    /// parent.
    /// </summary>
    public class FcLabel : SKLabel
    {
    }
}
