using System;
using Microcharts;
using SkiaSharp;

namespace SelreRel
{
    /// <summary>
    /// PointChart2 drawn as bars one item wide, from the zero line to each value. The selected
    /// bar is opaque and the others translucent; ShowChartArae adds PointChart2's shaded areas and
    /// markers.
    /// </summary>
    class BarChart2 : PointChart2
    {
        private const byte UnselectedAlpha = 128;

        public override void DrawChartContent(SKCanvas canvas)
        {
            if (ShowChartArae)
            {
                base.DrawChartContent(canvas);
            }

            var i = 0;
            foreach (var entry in Entries)
            {
                var point = ItemPoints[i++];
                var isSelected = (entry as Entry2)?.IsSelected == true;
                using (var paint = new SKPaint
                {
                    Style = SKPaintStyle.Fill,
                    IsAntialias = true,
                    Color = isSelected ? entry.Color : entry.Color.WithAlpha(UnselectedAlpha),
                })
                {
                    // As in DrawPointAreas, at least 2 px high so zero values stay visible.
                    var top = Math.Min(YOrigin, point.Y);
                    var height = Math.Max(2, Math.Abs(YOrigin - point.Y));
                    canvas.DrawRect(SKRect.Create(point.X - ItemSize.Width / 2, top, ItemSize.Width, height), paint);
                }
            }
        }
    }
}
