/*
 * Enumerates four swipe directions: Left, Rigth, Above and Bottom, numbered 0 to 3.
 */
namespace WeldaLio.Core.XamarinExtension
{
    public enum SwipeDeriction
    {
        Left,
        Rigth,
        Above,
        Bottom
    }
}
