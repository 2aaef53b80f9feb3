/*
 * Draws a box shape with SkiaSharp, chosen by ViewType: a circle, a rectangle, a rounded rectangle
 * with optional square corners on one side, or a fixed diagonal gradient. OnPaintSurface clears
 * the canvas. When a border is set, it shrinks the drawing size and shifts the canvas so the
 * stroke fits inside. It then calls OnDrawContent, which subclasses may override, and that picks
 * one private draw method. Each draw method fills with Color unless it is transparent, then
 * strokes with BorderColor at the device-scaled BorderWidth.
 */
using System;

using Xamarin.Forms;
using SkiaSharp;
using SkiaSharp.Views.Forms;

namespace WeldaLio.Core.XamarinExtension
{
    public class SKBoxView : SKCanvasView
    {
        /// <summary>
        /// Corner radius as a fraction of the shorter side, read only by the rounded-rectangle
        /// drawing; 0.25 on a 200 by 80 box gives a radius of 20.
        /// </summary>
        public float BorderRadius { get; set; } = 0.25f;
        /// <summary>
        /// 取背景色
        /// </summary>
        public Color Color
        {
            get { return (Color)GetValue(ColorProperty); }
            set { SetValue(ColorProperty, value); }
        }

        /// <summary>
        /// 取边框宽度
        /// </summary>
        public float BorderWidth
        {
            get { return (float)GetValue(BorderWidthProperty); }
            set { SetValue(BorderWidthProperty, value); }
        }

        /// <summary>
        /// 取类型
        /// </summary>
        public SKBoxViewType ViewType
        {
            get { return (SKBoxViewType)GetValue(ViewTypeProperty); }
            set { SetValue(ViewTypeProperty, value); }
        }

        /// <summary>
        /// 取边框颜色
        /// </summary>
        public Color BorderColor
        {
            get { return (Color)GetValue(BorderColorProperty); }
            set { SetValue(BorderColorProperty, value); }
        }

        /// <summary>
        /// True for any nonzero BorderWidth, while the drawing code strokes only when the width is
        /// above zero.
        /// </summary>
        public bool IsStroke
        {
            get { return BorderWidth != 0; }
        }

        /// <summary>
        /// Converts a width in device-independent units to pixels, so a BorderWidth of 2 on a
        /// scaling factor of 3 becomes 6.
        /// </summary>
        protected float GetScalingFactorVal(float val)
        {
            return val * (float)Device.Info.ScalingFactor;
        }

        /// <summary>
        /// Sealed so subclasses change drawing only through OnDrawContent and still get the clear
        /// and the border inset first.
        /// </summary>
        protected override sealed void OnPaintSurface(SKPaintSurfaceEventArgs e)
        {
            SKImageInfo info = e.Info;
            SKSurface surface = e.Surface;
            SKCanvas canvas = surface.Canvas;

            // 清除画布
            canvas.Clear();

            // A stroke is centered on its path, so half of it would fall outside the surface;
            // shrinking the size by the rounded width and translating by half keeps it inside.
            // Example: width 2 at factor 1.5 gives val 3 and w 3, so a 100-pixel surface is drawn
            // 97 wide from 1.5, and the stroke spans 0 to 100.
            if (BorderWidth > 0)
            {
                //设置Android边框宽度
                float val = GetScalingFactorVal(BorderWidth); // 将边框的宽度转换一下,防止不同设备显示效果不同;
                float val2 = val / 2;
                int w = ((int)(val + 0.5f));//取要剪裁的宽度
                info.Width -= w;//减去剪裁宽度部分
                info.Height -= w;//减去剪裁高度部分
                canvas.Translate(val2, val2);//移动画布
            }

            OnDrawContent(info, surface, canvas); // 执行画图方法
            // Runs after the content is drawn, with the canvas still translated.
            base.OnPaintSurface(e); // 执行画图方法
        }

        protected virtual void OnDrawContent(SKImageInfo info, SKSurface surface, SKCanvas canvas)
        {
            // ViewType None, the default, matches no case and leaves the cleared canvas empty.
            switch (ViewType)
            {
                case SKBoxViewType.CircularImage: //圆形
                    DrawCircularImage(info, canvas);
                    break;
                case SKBoxViewType.RoundedRectangle: //圆角矩形
                    DrawRoundedRectangle(info, canvas);
                    break;
                case SKBoxViewType.Rectangle: //矩形
                    DrawRectangle(info, canvas);
                    break;
                case SKBoxViewType.LinearGradient: //线性渐变
                    DrawLinearGradient(info, canvas);
                    break;
                // Squares the right side, so only the left corners stay rounded;
                // RoundedRectangleRight does the opposite.
                case SKBoxViewType.RoundedRectangleLeft: //左侧圆角矩形
                    DrawRoundedRectangle(info, canvas, false, true);
                    break;
                case SKBoxViewType.RoundedRectangleRight: //右侧圆角矩形
                    DrawRoundedRectangle(info, canvas, true);
                    break;
            }
        }

        /// <summary>
        /// 画矩形
        /// </summary>
        /// <param name="info"></param>
        /// <param name="canvas"></param>
        private void DrawRectangle(SKImageInfo info, SKCanvas canvas, bool isFillLeft = false, bool isFillRight = false)
        {
            using (SKPaint paint = new SKPaint())
            {

                paint.Color = Color.ToSKColor();//设置颜色
                paint.IsStroke = false;//是否设置为画线模式
                paint.Style = SKPaintStyle.Fill;//FILL是填充 Skro是画线
                SKRect rect = new SKRect(0, 0, info.Width, info.Height);
                if (Color != Color.Transparent) // 空的情况下不为背景色创建背景色
                {
                    canvas.DrawRect(rect, paint);//画个矩形
                }
                if (BorderWidth > 0) // 空的情况下不为背景色创建线条
                {
                    paint.Style = SKPaintStyle.Stroke;
                    paint.IsStroke = true;
                    paint.Color = BorderColor.ToSKColor();
                    paint.StrokeWidth = GetScalingFactorVal(BorderWidth);
                    canvas.DrawRect(rect, paint);//画个矩形
                }
            }
        }

        /// <summary>
        /// 画圆角矩形
        /// </summary>
        /// <param name="info"></param>
        /// <param name="canvas"></param>
        /// <param name="isFillLeft">左侧采直角</param>
        /// <param name="isFillRight">右侧采直角</param>
        private void DrawRoundedRectangle(SKImageInfo info, SKCanvas canvas, bool isFillLeft = false, bool isFillRight = false)
        {
            using (SKPaint paint = new SKPaint())
            {
                paint.Color = Color.ToSKColor();//设置颜色
                paint.IsStroke = false;//是否设置为画线模式
                paint.Style = SKPaintStyle.Fill;//FILL是填充 Skro是画线
                // 计算半径大小就不能太大了
                float radius = Math.Min(info.Width * BorderRadius, info.Height * BorderRadius);
                // The radius is BorderRadius times the shorter side, so it stays within half that
                // side while BorderRadius is at most 0.5.
                SKRect rect = new SKRect(0, 0, info.Width, info.Height);
                if (Color != Color.Transparent) // 空的情况下不为背景色创建背景色
                {
                    canvas.DrawRoundRect(rect, radius, radius, paint);
                    // A plain rectangle one radius wide painted over that side covers its rounded
                    // corners; this happens only when the fill is visible.
                    if (isFillLeft) // 左侧不为圆角
                    {
                        SKRect rectLeft = new SKRect(0, 0, radius, info.Height);
                        canvas.DrawRect(rectLeft, paint);
                    }
                    if (isFillRight) // 右侧不为圆角
                    {
                        SKRect rectRight = new SKRect(info.Width - radius, 0, info.Width, info.Height);
                        canvas.DrawRect(rectRight, paint);
                    }
                }
                if (BorderWidth > 0) // 空的情况下不为背景色创建线条
                {
                    paint.Style = SKPaintStyle.Stroke;//FILL是填充 Skro是画线
                    paint.IsStroke = true;//画线
                    paint.Color = BorderColor.ToSKColor();
                    paint.StrokeWidth = GetScalingFactorVal(BorderWidth);
                    canvas.DrawRoundRect(rect, radius, radius, paint);
                }
            }
        }

        /// <summary>
        /// 渐锦色绘图
        /// </summary>
        /// <param name="info"></param>
        /// <param name="canvas"></param>
        private static void DrawLinearGradient(SKImageInfo info, SKCanvas canvas)
        {
            // Colors and direction are fixed: Color, BorderColor and BorderWidth are not read, and
            // the gradient runs from top-right to bottom-left, clamped at both ends.
            var colors = new SKColor[]
            {
            new SKColor(37, 181, 172),
            new SKColor(25, 126, 194)
            };
            var start = new SKPoint(info.Width, 0); //右上
            var end = new SKPoint(0, info.Height); //左下
            var shader = SKShader.CreateLinearGradient(start, end, colors, null, SKShaderTileMode.Clamp);
            var paint = new SKPaint
            {
                Style = SKPaintStyle.Fill, //描绘的填充类型
                Shader = shader
            };
            canvas.DrawRect(new SKRect(0, 0, info.Width, info.Height), paint);
        }
        /// <summary>
        /// 绘制圆形
        /// </summary>
        /// <param name="info"></param>
        /// <param name="canvas"></param>
        private void DrawCircularImage(SKImageInfo info, SKCanvas canvas)
        {
            // Half the shorter side, so the circle fits the box: a 120 by 80 box gives radius 40
            // centered at (60, 40). The center uses integer division, so a width of 101 centers at
            // 50.
            var radius = Math.Min(info.Width, info.Height) / 2.0f;
            var paint = new SKPaint
            {
                Style = SKPaintStyle.Fill, //描绘的填充类型
                Color = Color.ToSKColor(), // 设置颜色
                IsStroke = false, // 不是设置为画线模式
            };
            if(Color != Color.Transparent)
            {
                canvas.DrawCircle(info.Width / 2, info.Height / 2, radius, paint);
            }
            if (BorderWidth > 0) // 空的情况下不为背景色创建线条
            {
                paint.StrokeWidth = GetScalingFactorVal(BorderWidth);
                // IsStroke switches the paint from fill to stroke, so the second circle draws only
                // the outline over the fill.
                paint.IsStroke = true;//画线
                paint.Color = BorderColor.ToSKColor();
                canvas.DrawCircle(info.Width / 2, info.Height / 2, radius, paint);
            }
        }

        /// <summary>
        /// Defaults are a transparent fill (nothing filled until Color is set), zero border width,
        /// a white border and type None.
        /// </summary>
        public static readonly BindableProperty ColorProperty =
      BindableProperty.Create(nameof(Color), typeof(Color), typeof(SKBoxView),
      Color.Transparent);

        public static readonly BindableProperty BorderWidthProperty =
      BindableProperty.Create(nameof(BorderWidth), typeof(float), typeof(SKBoxView),
      0.0f);


        public static readonly BindableProperty BorderColorProperty =
            BindableProperty.Create(nameof(BorderColor), typeof(Color), typeof(SKBoxView),
            Color.White);

        public static readonly BindableProperty ViewTypeProperty =
            BindableProperty.Create(nameof(ViewType), typeof(SKBoxViewType), typeof(SKBoxView),
            SKBoxViewType.None);
    }
}
