/*
 * Checks the device capacity chart. The rate tabs change both the formula text and the bars.
 * Tapping a bar fills the totals, swipes page through time, and the year and month ranges relabel
 * the bars. Bars parses the single chart line that the screen renders.
 */
using System;
using System.Linq;
using Xunit;

namespace WeldaLio.Tests.Jobs
{
    public class J20_CapacityStatistics
    {
        /// <summary>
        /// Takes the single line containing "(chart)" and keeps the text after "(chart) ". It
        /// splits that text on ", " into "label=value" bars. Single throws if the screen has no
        /// chart line or more than one.
        /// </summary>
        static string[] Bars(string screen) =>
            screen.Split('\n').Single(l => l.Contains("(chart)")).Split(new[] { "(chart) " }, StringSplitOptions.None)[1].Split(", ");

        [Fact]
        public void RatesRangesSwipePagingAndBarTotals()
        {
            using var app = new JobApp();
            app.Tap("(tab) 设备");
            app.Tap("压铸机1号");
            var screen = app.Tap("设备 产能");
            Assert.Contains("[1] 综合 (checked)", screen);
            Assert.Contains("综合效率=时间可动率x性能开动率x质量合格率", screen);
            var oee = Bars(screen);
            // The daily range shows twelve bars, with today at index 11.
            Assert.Equal(12, oee.Length);
            Assert.Matches(@"^\d\d-\d\d=\d+%$", oee[0]);
            Assert.StartsWith(DateTime.Today.ToString("MM-dd") + "=", oee[11]);
            // The labels have no values until a bar is selected.
            Assert.Contains("总产量\n日产量\n日均产量", screen);   // nothing selected yet

            screen = app.Tap("时间");
            Assert.Contains("时间可动率=生产时间/计划时间", screen);
            // A different rate gives different bar values on the same days.
            Assert.NotEqual(oee, Bars(screen));
            Assert.Matches(@"总产量\n[\d.]+( 万)?\n日产量\n\d+\n日均产量\n\d+", app.Tap("(chart)"));

            // A right swipe pages back twelve days, so the last bar moves from today to today
            // minus 12; a left swipe returns to today.
            Assert.StartsWith(DateTime.Today.AddDays(-12).ToString("MM-dd") + "=", Bars(app.Swipe("(chart)", "right"))[11]);
            Assert.StartsWith(DateTime.Today.ToString("MM-dd") + "=", Bars(app.Swipe("(chart)", "left"))[11]);

            screen = app.Tap("年");
            // The year range shows six bars, the current year and the five before it, in ascending
            // order.
            Assert.Equal(Enumerable.Range(DateTime.Today.Year - 5, 6).Select(y => y.ToString()), Bars(screen).Select(b => b.Split('=')[0]));
            Assert.Matches(@"总产量\n[\d.]+( 万)?\n年产量\n[\d.]+( 万)?\n年均产量", app.Tap("(chart)"));
            // The month range labels its bars yy/MM and ends with the current month.
            Assert.StartsWith(DateTime.Today.ToString("yy/MM") + "=", Bars(app.Tap("月"))[11]);
        }
    }
}
