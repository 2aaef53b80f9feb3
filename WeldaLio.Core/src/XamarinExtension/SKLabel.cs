/*
 * Draws a single text string onto a SkiaSharp canvas inside a Xamarin.Forms view. A change to the
 * bindable Text invalidates the surface, so OnDrawContent runs again. Each draw builds a fresh
 * paint from TextColor and the scaled FontSize, then disposes it. The static DrawText measures the
 * string and turns the two alignment settings into a left-edge and baseline origin before drawing.
 * Derived views reuse TextPaint and DrawText to draw their own text.
 */
using SkiaSharp;
using SkiaSharp.Views.Forms;
using Xamarin.Forms;

namespace WeldaLio.Core.XamarinExtension
{
    public class SKLabel : SKBoxView
    {
        public static readonly BindableProperty TextColorProperty = BindableProperty.Create(nameof(TextColor), typeof(Xamarin.Forms.Color), typeof(SKLabel), Color.Black);

        /// <summary>
        /// Without this callback a new Text would not appear until something else caused a redraw.
        /// </summary>
        public static readonly BindableProperty TextProperty = BindableProperty.Create(nameof(Text), typeof(string), typeof(SKLabel), string.Empty, propertyChanged: (c, oldVal, newVal) => ((SKLabel)c).InvalidateSurface());

        public SKLabel()
        {
            // Replaces the initializer value of 12 with the platform's default Label size, so the
            // text matches ordinary labels.
            FontSize = Device.GetNamedSize(NamedSize.Default, typeof(Xamarin.Forms.Label));
        }

        public Xamarin.Forms.Color TextColor
        {
            get { return (Xamarin.Forms.Color)GetValue(TextColorProperty); }
            set { SetValue(TextColorProperty, value); }
        }

        public string Text
        {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }

        public bool IsMixUnicode { get; set; }

        [TypeConverter(typeof(FontSizeConverter))]
        public double FontSize { get; set; } = 12;

        public SKTextAlign HorizontalTextAlignment { get; set; } = SKTextAlign.Center;

        public SKTextAlign VerticalTextAlignment { get; set; } = SKTextAlign.Center;

        /// <summary>
        /// Each get returns a new SKPaint that the caller owns and must dispose, as OnDrawContent
        /// does with its using block. The text size is the FontSize after GetScalingFactorVal.
        /// </summary>
        protected SKPaint TextPaint
        {
            get
            {
                return new SKPaint
                {
                    Color = TextColor.ToSKColor(),
                    TextSize = GetScalingFactorVal((float)FontSize),
                    IsAntialias = true,
                    IsStroke = false
                };
            }
        }

        protected override void OnDrawContent(SKImageInfo info, SKSurface surface, SKCanvas canvas)
        {
            base.OnDrawContent(info, surface, canvas);
            using (SKPaint textPaint = TextPaint)
            {
                DrawText(info, canvas, Text, textPaint, IsMixUnicode, HorizontalTextAlignment, VerticalTextAlignment);
            }
        }

        protected static void DrawText(SKImageInfo info, SKCanvas canvas, string text, SKPaint paint, bool isMixUnicode, SKTextAlign horizontalTextAlignment, SKTextAlign verticalTextAlignment)
        {
            // Starting at 0 means Left alignment draws from the left edge, and so does any value
            // the switch does not handle.
            var x = 0f;
            var rect = new SKRect();
            paint.MeasureUnicodeText(text, ref rect, isMixUnicode);//文本宽度、高度

            //计算文本DrawText绘制文本起点X轴（左边）坐标
            switch (horizontalTextAlignment)
            {
                case SKTextAlign.Center:
                    // Centers the measured width. For example, a 200-pixel surface and text 80
                    // wide give x = (200 - 80) / 2 = 60.
                    x = (info.Width - rect.Width) / 2;
                    break;
                case SKTextAlign.Right:
                    x = info.Width - rect.Width;
                    break;
            }

            //计算文本DrawText绘制文本起点Y轴（底部）坐标
            float y = info.Height;
            // Vertical placement reuses SKTextAlign: Left means top, Center means middle, and
            // Right keeps the baseline at the bottom edge. Top places the baseline at the text
            // height. Center with a height of 100 and text 20 high gives y = (100 + 20) / 2 = 60.
            switch (verticalTextAlignment)
            {
                case SKTextAlign.Left:
                    y = rect.Height;
                    break;
                case SKTextAlign.Center:
                    y = (info.Height + rect.Height) / 2;
                    break;
            }
            canvas.DrawUnicodeText(text, x, y, paint, isMixUnicode);
        }
    }
}
