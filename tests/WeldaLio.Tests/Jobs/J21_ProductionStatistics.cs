/*
 * Checks the production chart against its own numbers. The summed bar values must match the
 * displayed totals. The per-die values must add up to the unfiltered ones, and the shift filter
 * may only shrink them. Paging and the month range are checked as well. Values and Total turn bars
 * and sums into the screen's formats.
 */
using System;
using System.Linq;
using Xunit;

namespace WeldaLio.Tests.Jobs
{
    public class J21_ProductionStatistics
    {
        static string[] Bars(string screen) =>
            screen.Split('\n').Single(l => l.Contains("(chart)")).Split(new[] { "(chart) " }, StringSplitOptions.None)[1].Split(", ");

        /// <summary>
        /// Each bar is "label=value"; the part after '=' is parsed as a number.
        /// </summary>
        static double[] Values(string screen) => Bars(screen).Select(b => double.Parse(b.Split('=')[1])).ToArray();

        /// <summary>
        /// Follows the screen's total format: a sum above 10000 is shown in 万 with two decimals, so
        /// 123456 gives "12.35 万"; any other sum is a whole number, so 9876 gives "9876".
        /// </summary>
        static string Total(double sum) => sum > 10000 ? $"{sum / 10000:f2} 万" : $"{sum:f0}";

        [Fact]
        public void DieAndShiftFiltersChartTotalsAndPaging()
        {
            using var app = new JobApp();
            app.Tap("(tab) 设备");
            app.Tap("压铸机1号");
            var screen = app.Tap("生产 统计");
            var all = Values(screen);
            Assert.StartsWith(DateTime.Today.ToString("MM-dd") + "=", Bars(screen)[11]);
            // The last bar, today, starts selected, so the daily figure is all[11].
            Assert.Contains($"总产量\n{Total(all.Sum())}\n日产量\n{all[11]:f0}\n日均产量", screen);   // the last day selected

            Assert.Contains("[3] D-1002", app.Tap("全部"));
            var die1 = Values(app.Tap("D-1001"));
            // The picker button now shows D-1001; tapping it again reopens the list so D-1002 can
            // be chosen.
            app.Tap("D-1001");
            screen = app.Tap("D-1002");
            var die2 = Values(screen);
            // The two dies together make up the unfiltered output, day by day.
            Assert.Equal(all, die1.Zip(die2, (a, b) => a + b));
            Assert.Contains($"总产量\n{Total(die2.Sum())}\n", screen);

            app.Tap("全部");   // the shift picker
            var early = Values(app.Tap("早班"));
            // The early shift must produce something, but less than the whole die.
            Assert.True(early.Sum() > 0 && early.Sum() < die2.Sum());
            // No single day of the early shift may exceed that day for the whole die.
            Assert.All(early.Zip(die2), p => Assert.True(p.First <= p.Second));

            Assert.StartsWith(DateTime.Today.AddDays(-12).ToString("MM-dd") + "=", Bars(app.Swipe("(chart)", "right"))[11]);
            screen = app.Tap("月");
            Assert.StartsWith(DateTime.Today.ToString("yy/MM") + "=", Bars(screen)[11]);
            Assert.Matches(@"年产量\n[\d.]+( 万)?\n月产量\n\d+\n月均产量", screen);
        }
    }
}
