/*
 * Checks the shot list. Its rows are numbered newest first, and a second page arrives once the
 * 30th row shows. The columns move in groups of six. Tapping a row's time opens that shot's detail
 * page.
 */
using System.Linq;
using Xunit;

namespace WeldaLio.Tests.Jobs
{
    public class J26_FeatureList
    {
        [Fact]
        public void RowsLoadMoreSwipeColumnsAndOpenAShot()
        {
            using var app = new JobApp();
            // Newest first, the same order as the list, so shots[i] is row i+1.
            var shots = app.Server.Store.Devices.Single(d => d.NetDeviceId == 1001).Shots.OrderByDescending(s => s.Time).ToList();
            string Time(int i) => $"{shots[i].Time:yyyy-MM-dd HH:mm:ss}";
            app.Tap("(tab) 设备");
            app.Tap("压铸机1号");
            var screen = app.Tap("曲线 列表");
            Assert.Contains("== 压射列表(压铸机1号)", screen);
            // Element [1] is the header line, so the row numbered 1 is element [2].
            Assert.Matches(@"序号\s+时间\s+1速\s+2速\s+3速\s+3速起点\s+加速时间\s+填充行程\s+\[2\] 1 \| " + Time(0) + $@" \| {shots[0].Value[0]:F2} \| ", screen);
            Assert.Contains($"[31] 30 | {Time(29)} | ", screen);
            // Two pages of 30 are loaded with 30 in view, leaving 30 below.
            Assert.Contains("(30 more rows below)", app.Screen);        // the 30th row showed: the next page came

            // Columns move by six; left of the first ones stays put.
            Assert.Contains("时间\n1速\n", app.Swipe(Time(0), "left"));
            screen = app.Swipe(Time(0), "right");
            // The second group starts at value index 6 and shows whole numbers.
            Assert.Matches(@"时间\s+填充时间\s+料炳厚度\s+料炳位置\s+铸造压力\s+建压时间\s+循环周期\s+\[2\] 1 \| " + Time(0) + $@" \| {shots[0].Value[6]:F0} \| ", screen);
            Assert.Contains("时间\n1速\n", app.Swipe(Time(0), "left"));

            // An up swipe scrolls by one screen, bringing row 31 to the top.
            screen = app.Swipe(Time(0), "up");
            Assert.Contains($"[2] 31 | {Time(30)} | ", screen);
            screen = app.Tap(Time(30));
            Assert.Contains("== 压射详情", screen);
            Assert.Contains($"采集时间 | {Time(30)}", screen);
        }
    }
}
