/*
 * Draws a ring chart by stroking one arc per entry on a rectangle inset by half the stroke width.
 * Each sweep is the entry's share of the summed absolute values. A caption is placed just beyond
 * the middle of each arc.
 */
using System;
using System.Linq;
using SkiaSharp;

namespace SelreRel
{
    /// <summary>
    /// A ring with one segment per entry, sized by its share of the total and drawn clockwise from
    /// the top in the entry's colour. HoleRadius is the hole's share of the radius. Entries with a
    /// Label or ValueLabel get a caption outside their segment, written level or along the radius
    /// as DrawCaptionOrientation says.
    /// </summary>
    public class DonutChart2 : Chart2
    {
        public float HoleRadius { get; set; } = 0.5f;

        public LabelOrientation DrawCaptionOrientation { get; set; } = LabelOrientation.Horizontal;

        public override void DrawContent(SKCanvas canvas, int width, int height)
        {
            // Negative values take a segment by their size. With no entries or an all-zero total
            // nothing is drawn, which also keeps the division below from dividing by zero.
            var total = Entries.Sum(o => Math.Abs(o.Value));
            if (total <= 0)
            {
                return;
            }

            var center = new SKPoint(width / 2f, height / 2f);
            var radius = Math.Min(width, height) / 2f - Margin;
            // A stroke spreads half its width to each side of the path, hence the inset by
            // thickness / 2. For a 400×300 canvas with Margin 20: radius = 130, thickness = 65 and
            // the rect is 195 wide, so the outer edge lies at 97.5 + 32.5 = 130.
            var thickness = radius * (1 - HoleRadius);
            var ring = SKRect.Create(center.X - radius + thickness / 2, center.Y - radius + thickness / 2,
                2 * radius - thickness, 2 * radius - thickness);

            // In Skia, 0° points right and angles grow clockwise, so -90° is the top.
            var start = -90f;
            foreach (var entry in Entries)
            {
                // For example, values 1 and 3 give sweeps of 90° and 270°.
                var sweep = 360f * Math.Abs(entry.Value) / total;
                using (var paint = new SKPaint
                {
                    Style = SKPaintStyle.Stroke,
                    StrokeWidth = thickness,
                    IsAntialias = true,
                    Color = entry.Color,
                })
                {
                    canvas.DrawArc(ring, start, sweep, false, paint);
                }
                DrawCaption(canvas, entry, center, radius, start + sweep / 2);
                start += sweep;
            }
        }

        private void DrawCaption(SKCanvas canvas, Microcharts.Entry entry, SKPoint center, float radius, float angle)
        {
            var text = string.Join(" ", new[] { entry.Label, entry.ValueLabel }.Where(o => !string.IsNullOrEmpty(o)));
            if (text.Length == 0)
            {
                return;
            }

            // The restore undoes the caption's translate and rotate, so they do not carry over to
            // later segments.
            using (new SKAutoCanvasRestore(canvas))
            using (var paint = new SKPaint
            {
                TextSize = LabelTextSize,
                IsAntialias = true,
                Color = entry.TextColor,
                TextAlign = SKTextAlign.Center,
            })
            {
                var rad = angle * Math.PI / 180;
                var distance = radius + Margin / 2;
                var x = center.X + (float) (distance * Math.Cos(rad));
                var y = center.Y + (float) (distance * Math.Sin(rad));
                canvas.Translate(x, y);
                if (DrawCaptionOrientation == LabelOrientation.Vertical)
                {
                    // Rotating by the segment's mid-angle turns the x-axis outward along the
                    // radius. Left alignment then starts the text at the point and runs it away
                    // from the ring.
                    canvas.RotateDegrees(angle);
                    paint.TextAlign = SKTextAlign.Left;
                }
                // A baseline half the text size below the point roughly centres the text on it.
                canvas.DrawText(text, 0, LabelTextSize / 2, paint);
            }
        }
    }
}
