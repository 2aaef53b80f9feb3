/*
 * Opens snapshots from the 修改记录 list and checks the comparison page. Each parameter shows its
 * previous -> current values, unchanged ones included. Only the changed values are drawn in red.
 */
using System.Linq;
using Xunit;

namespace WeldaLio.Tests.Jobs
{
    public class J24_ParamSnapshotCompare
    {
        [Fact]
        public void HistoryRowShowsOldToNewWithTheChangedOnesInRed()
        {
            using var app = new JobApp();
            // Sorted by Id, so snaps[0] is the first snapshot and snaps[^1] the newest.
            var snaps = app.Server.Store.Devices.Single(d => d.NetDeviceId == 1001).Params.OrderBy(p => p.Id).ToList();
            app.Tap("(tab) 设备");
            app.Tap("压铸机1号");
            app.Tap("工艺 参数");
            app.Tap("修改记录");

            // The newest snapshot's row ends in 3, matching the three red entries asserted below.
            var screen = app.Tap($"{snaps[^1].Time:yyyy-MM-dd HH:mm:ss} | 3");
            Assert.Contains("== 控制参数", screen);
            Assert.Contains("慢压射速度 | 0.22 -> 0.22", screen);
            Assert.Contains("二次增压选择 | 不选择 -> 选择", screen);
            Assert.DoesNotContain("授权人员", screen);
            // The red texts come in screen order and carry only the changed pairs.
            Assert.Equal(new[] { "不选择 -> 选择", "使能 -> 禁止", "80 -> 85" }, app.RedTexts());

            // The first snapshot has nothing to compare with: its values alone, none marked.
            app.Do("back");
            // The first snapshot's row ends in 0, and its page lists single values.
            screen = app.Tap($"{snaps[0].Time:yyyy-MM-dd HH:mm:ss} | 0");
            Assert.Contains("慢压射速度 | 0.25\n", screen);
            Assert.Contains("增压选择 | 选择\n", screen);
            Assert.Empty(app.RedTexts());
        }
    }
}
