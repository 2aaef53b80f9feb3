/*
 * Checks the alarm page. A device with current alarms opens on them, with their durations shown.
 * The history tab shows the newest alarm first and loads the rest once its last row scrolls into
 * view. A device with no current alarm opens straight on its history.
 */
using System.Linq;
using Xunit;

namespace WeldaLio.Tests.Jobs
{
    public class J25_Alarms
    {
        [Fact]
        public void CurrentAlarmsThenHistoryScrolledToTheEnd()
        {
            using var app = new JobApp();
            // Sorted by Id, so history[^1] is the newest alarm and history[0] the oldest.
            var history = app.Server.Store.Devices.Single(d => d.NetDeviceId == 1001).AlarmHistory.OrderBy(a => a.Id).ToList();
            app.Tap("(tab) 设备");
            app.Tap("压铸机1号");
            var screen = app.Tap("报警 信息");
            Assert.Contains("[1] 当前报警 (checked)", screen);
            // Durations read as hours and minutes, or minutes alone when under an hour.
            Assert.Matches(@"\[3\] 1小时\d+分钟 \| 冷却水压力低\s+\[4\] \d+分钟 \| 润滑油位低\n", screen);

            screen = app.Tap("报警历史");
            Assert.Contains($"[3] {history[^1].Time:yyyy-MM-dd HH:mm:ss} | 润滑油位低", screen);
            // The first page loads 50 rows with 30 in view, leaving 20 below.
            Assert.Contains("(20 more rows below)", screen);        // the first page: 50
            Assert.Contains("加载更多...", screen);
            app.Swipe(" | ", "up");                                 // its last row shows: the rest is loaded
            screen = app.Swipe(" | ", "up");
            // After the full list has loaded and two swipes have been made, 30 rows are in view at
            // the end, so the rest lie above.
            Assert.Contains($"({history.Count - 30} rows above)", screen);
            Assert.Contains($"{history[0].Time:yyyy-MM-dd HH:mm:ss} | ", screen);
            Assert.DoesNotContain("more rows below", screen);
            Assert.Contains("全部加载完成", screen);

            // A device with no alarm now opens on its history.
            app.Do("back");
            app.Do("back");
            app.Tap("压铸机2号");
            screen = app.Tap("报警 信息");
            // With no current alarm, the history tab is checked from the start.
            Assert.Contains("[2] 报警历史 (checked)", screen);
            Assert.DoesNotContain("分钟 |", screen);
        }
    }
}
