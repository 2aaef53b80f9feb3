/*
 * Enumerates seven box view drawing styles, starting with None at value 0.
 */
namespace WeldaLio.Core.XamarinExtension
{
    public enum SKBoxViewType
    { 
        None,
        LinearGradient,
        CircularImage,
        Rectangle,
        RoundedRectangle,
        RoundedRectangleLeft,
        RoundedRectangleRight
    }
}
