using Microcharts;
using SkiaSharp;

namespace SelreRel
{
    /// <summary>
    /// A chart entry with a selection flag, its drawn positions, an optional second value and a
    /// caller's tag (e.g. the point's time).
    /// </summary>
    public class Entry2 : Entry
    {
        public Entry2(float value) : base(value)
        {
        }

        public bool IsSelected { get; set; }

        /// <summary>
        /// Where Value was drawn in the last draw.
        /// </summary>
        public SKPoint CurrentPos { get; set; }

        /// <summary>
        /// Where Value2 was drawn in the last draw.
        /// </summary>
        public SKPoint CurrentPos2 { get; set; }

        public float Value2 { get; set; }

        public object Tag { get; set; }
    }
}
