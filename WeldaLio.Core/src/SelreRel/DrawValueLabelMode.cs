/*
 * Enumerates value-label drawing modes: None, All, All90 and Selected, numbered 0 to 3.
 */
namespace SelreRel
{
    public enum DrawValueLabelMode
    {
        None,
        All,
        All90,
        Selected
    }
}
