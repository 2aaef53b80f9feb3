/*
 * Enumerates horizontal and vertical label orientations, with implicit values 0 and 1.
 */
namespace SelreRel
{
    public enum LabelOrientation
    {
        Horizontal,
        Vertical
    }
}
