namespace WeldaLio.Core.XamarinExtension
{
    /// <summary>
    /// A round enum toggle; its look comes from the roundbutton.base style.
    /// </summary>
    public class RoundButton : SKEnumButton
    {
    }
}
