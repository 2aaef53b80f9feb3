using System;
using System.Collections.Generic;
using SkiaSharp;

namespace WeldaLio.Core.XamarinExtension
{
    /// <summary>
    /// Text measuring and drawing for SKLabel. With isMixUnicode the text is split into runs and
    /// each run is drawn with a typeface that has its glyphs (e.g. Chinese mixed with Latin);
    /// otherwise the paint's own typeface draws all of it.
    /// </summary>
    public static class SKUnicodeTextExt
    {
        /// <summary>
        /// Fills bounds (left at 0 for mixed text) and returns the advance width.
        /// </summary>
        public static float MeasureUnicodeText(this SKPaint paint, string text, ref SKRect bounds, bool isMixUnicode)
        {
            text = text ?? string.Empty;
            if (!isMixUnicode)
            {
                return paint.MeasureText(text, ref bounds);
            }

            float width = 0, top = 0, bottom = 0;
            foreach (var run in SplitRuns(paint, text))
            {
                using (var runPaint = paint.Clone())
                {
                    runPaint.Typeface = run.Typeface;
                    var runBounds = new SKRect();
                    width += runPaint.MeasureText(run.Text, ref runBounds);
                    top = Math.Min(top, runBounds.Top);
                    bottom = Math.Max(bottom, runBounds.Bottom);
                }
            }
            bounds = new SKRect(0, top, width, bottom);
            return width;
        }

        /// <summary>
        /// Draws the text with its baseline at y, starting at x.
        /// </summary>
        public static void DrawUnicodeText(this SKCanvas canvas, string text, float x, float y, SKPaint paint, bool isMixUnicode)
        {
            text = text ?? string.Empty;
            if (!isMixUnicode)
            {
                canvas.DrawText(text, x, y, paint);
                return;
            }

            foreach (var run in SplitRuns(paint, text))
            {
                using (var runPaint = paint.Clone())
                {
                    runPaint.Typeface = run.Typeface;
                    canvas.DrawText(run.Text, x, y, runPaint);
                    x += runPaint.MeasureText(run.Text);
                }
            }
        }

        /// <summary>
        /// Consecutive characters that the same typeface draws; the paint's typeface is kept
        /// wherever it has the glyph.
        /// </summary>
        private static IEnumerable<(string Text, SKTypeface Typeface)> SplitRuns(SKPaint paint, string text)
        {
            var own = paint.Typeface ?? SKTypeface.Default;
            SKTypeface current = null;
            var start = 0;
            for (var i = 0; i < text.Length; i += char.IsSurrogatePair(text, i) ? 2 : 1)
            {
                var codepoint = char.ConvertToUtf32(text, i);
                var typeface = own.ContainsGlyph(codepoint)
                    ? own
                    : SKFontManager.Default.MatchCharacter(codepoint) ?? own;
                if (current != null && typeface != current)
                {
                    yield return (text.Substring(start, i - start), current);
                    start = i;
                }
                current = typeface;
            }
            if (current != null)
            {
                yield return (text.Substring(start), current);
            }
        }
    }
}
