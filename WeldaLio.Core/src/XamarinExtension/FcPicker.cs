using SkiaSharp;
using Xamarin.Forms;

#pragma warning disable 612, 618
namespace WeldaLio.Core.XamarinExtension
{
    /// <summary>
    /// The successor of SKPicker under the names the pages use: ShowDropDownText is
    /// DrawDropDownText (off unless set), HorizontalTextOptions is TextAlignment and also places
    /// the text, and Padding insets the drawn content.
    /// </summary>
    public class FcPicker : SKPicker
    {
        public FcPicker()
        {
            DrawDropDownText = false;
        }

        public bool ShowDropDownText
        {
            get { return DrawDropDownText; }
            set { DrawDropDownText = value; }
        }

        public LayoutOptions HorizontalTextOptions
        {
            get { return new LayoutOptions(TextAlignment, false); }
            set
            {
                TextAlignment = value.Alignment;
                HorizontalTextAlignment = value.Alignment == LayoutAlignment.Start ? SKTextAlign.Left
                    : value.Alignment == LayoutAlignment.End ? SKTextAlign.Right : SKTextAlign.Center;
            }
        }

        public Thickness Padding { get; set; }

        protected override void OnDrawContent(SKImageInfo info, SKSurface surface, SKCanvas canvas)
        {
            var left = GetScalingFactorVal((float) Padding.Left);
            var top = GetScalingFactorVal((float) Padding.Top);
            info.Width -= (int) (left + GetScalingFactorVal((float) Padding.Right));
            info.Height -= (int) (top + GetScalingFactorVal((float) Padding.Bottom));
            using (new SKAutoCanvasRestore(canvas))
            {
                canvas.Translate(left, top);
                base.OnDrawContent(info, surface, canvas);
            }
        }
    }
}
