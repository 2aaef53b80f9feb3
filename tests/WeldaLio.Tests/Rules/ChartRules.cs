/*
 * Unit checks of PointChart2, built straight from float values with no app running. They cover
 * where value zero falls in the plot height and how the selected index marks entries and raises
 * its change callback. They also check that drawing an empty chart returns, and that drawn bar
 * positions follow index and value so a tap hits the bar under it.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using SelreRel;
using SkiaSharp;
using SkiaSharp.Views.Forms;
using Xunit;

namespace WeldaLio.Tests.Rules
{
    /// <summary>
    /// SelreRel.PointChart2, the base of the statistics bar charts: value positions, the zero line, selection and
    /// which bar a tap selects.
    /// </summary>
    public class ChartRules
    {
        /// <summary>
        /// Each value becomes an Entry2 labelled with its own text, in the order given.
        /// </summary>
        static PointChart2 Chart(params float[] values) =>
            new PointChart2 { Entries = values.Select(v => new Entry2(v) { ValueLabel = v.ToString() }).ToList() };

        static Entry2 At(PointChart2 chart, int i) => (Entry2)chart.Entries.ElementAt(i);

        /// <summary>
        /// The arguments read as a plot height of 200 below a top offset of 40; results are
        /// compared to three decimals.
        /// </summary>
        [Theory]
        [InlineData(30, -10, 190)]   // the zero line between max and min: 40 + 30/40 * 200
        [InlineData(30, 10, 240)]    // all positive: at the bottom
        [InlineData(-10, -30, 40)]   // all negative: at the top
        public void ZeroLineLiesWhereValueZeroMaps(float a, float b, float origin)
        {
            Assert.Equal(origin, Chart(a, b).CalculateYOrigin(200, 40), 3);
        }

        [Fact]
        public void SelectionMarksOneEntryAndReportsEachChangeOnce()
        {
            var chart = Chart(5, 7, 9);
            var changes = new List<int>();
            chart.SelectedItemIndexChanged = i => changes.Add(i);

            // Setting the same index twice must raise the callback once, as the final change list
            // shows.
            chart.SelectedItemIndex = 2;
            chart.SelectedItemIndex = 2;
            Assert.Equal(new[] { false, false, true }, chart.Entries.Select(e => ((Entry2)e).IsSelected));
            Assert.Same(At(chart, 2), chart.SelectedItem);

            // -1 clears the selection, marks no entry and raises the callback again.
            chart.SelectedItemIndex = -1;
            Assert.DoesNotContain(chart.Entries, e => ((Entry2)e).IsSelected);
            Assert.Null(chart.SelectedItem);
            Assert.Equal(new[] { 2, -1 }, changes);
        }

        [Fact]
        public void AChartWithoutEntriesIsDrawn()
        {
            // Drawn on a worker thread with a ten second limit, so a draw that does not return
            // fails the test instead of hanging the run.
            var draw = Task.Run(() =>
            {
                using (var bitmap = new SKBitmap(300, 200))
                using (var canvas = new SKCanvas(bitmap))
                    Chart().Draw(canvas, 300, 200);
            });
            Assert.True(draw.Wait(10000));
        }

        [Fact]
        public void DrawnBarsRunLeftToRightWithValuesFromTopAndATapSelectsTheBarUnderIt()
        {
            var chart = Chart(10, 30, -10);
            using (var bitmap = new SKBitmap(300, 200))
            using (var canvas = new SKCanvas(bitmap))
                chart.Draw(canvas, 300, 200);
            // Bar positions are read after Draw has laid the bars out on the 300 by 200 canvas.
            var p = Enumerable.Range(0, 3).Select(i => At(chart, i).CurrentPos).ToArray();

            Assert.True(p[0].X < p[1].X && p[1].X < p[2].X);
            Assert.True(p[1].Y < p[0].Y && p[0].Y < p[2].Y);    // 30 highest, -10 lowest

            var touch = (ITouchWatcher)chart;
            // A press one unit right of the middle bar's position selects it, and OnTouch reports
            // it handled. A press at the right edge hits no bar, returns false and leaves the
            // selection unchanged.
            Assert.True(touch.OnTouch(new SKTouchEventArgs(SKTouchAction.Pressed, new SKPoint(p[1].X + 1, 100))));
            Assert.Equal(1, chart.SelectedItemIndex);
            Assert.False(touch.OnTouch(new SKTouchEventArgs(SKTouchAction.Pressed, new SKPoint(299, 100))));
            Assert.Equal(1, chart.SelectedItemIndex);
        }
    }
}
