// Stand-in for Microcharts' Chart base: the entries, the common look settings and the value range; each
// chart draws its content after Draw has cleared the canvas.
using System;
using System.Collections.Generic;
using System.Linq;
using SkiaSharp;

namespace Microcharts
{
    public abstract class Chart
    {
        float? maxValue;
        float? minValue;

        public IEnumerable<Entry> Entries { get; set; } = new Entry[0];

        public SKColor BackgroundColor { get; set; } = SKColors.White;

        public float LabelTextSize { get; set; } = 16;

        public float Margin { get; set; } = 20;

        /// <summary>The largest entry value, at least 0, unless set.</summary>
        public float MaxValue
        {
            get { return maxValue ?? Math.Max(0, Entries.Any() ? Entries.Max(e => e.Value) : 0); }
            set { maxValue = value; }
        }

        /// <summary>The smallest entry value, at most 0, unless set.</summary>
        public float MinValue
        {
            get { return minValue ?? Math.Min(0, Entries.Any() ? Entries.Min(e => e.Value) : 0); }
            set { minValue = value; }
        }

        public void Draw(SKCanvas canvas, int width, int height)
        {
            canvas.Clear(BackgroundColor);
            DrawContent(canvas, width, height);
        }

        public abstract void DrawContent(SKCanvas canvas, int width, int height);
    }
}
