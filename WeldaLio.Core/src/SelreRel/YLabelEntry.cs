using SkiaSharp;

namespace SelreRel
{
    /// <summary>
    /// One Y-axis label: its value, its text and whether a guide line is drawn at that height.
    /// </summary>
    public class YLabelEntry
    {
        public float Value { get; set; }

        public string VauleLabel { get; set; }

        public bool ShowLabelLine { get; set; }

        public SKColor LabelTextColor { get; set; } = SKColors.White;

        public SKColor LabelLineColor { get; set; } = SKColors.White.WithAlpha(80);
    }
}
