// Stand-in for Microcharts' point shapes and the canvas extension that draws one point.
using SkiaSharp;

namespace Microcharts
{
    public enum PointMode
    {
        None,
        Circle,
        Square,
    }

    public static class CanvasExtensions
    {
        /// <summary>Fills a circle or square of the given size centred on the point.</summary>
        public static void DrawPoint(this SKCanvas canvas, SKPoint point, SKColor color, float size, PointMode mode)
        {
            using (var paint = new SKPaint { Style = SKPaintStyle.Fill, IsAntialias = true, Color = color })
            {
                switch (mode)
                {
                    case PointMode.Circle:
                        canvas.DrawCircle(point.X, point.Y, size / 2, paint);
                        break;
                    case PointMode.Square:
                        canvas.DrawRect(SKRect.Create(point.X - size / 2, point.Y - size / 2, size, size), paint);
                        break;
                }
            }
        }
    }
}
