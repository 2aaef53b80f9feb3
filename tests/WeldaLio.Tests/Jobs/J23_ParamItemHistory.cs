/*
 * Opens one process parameter's history and checks that it lists values newest first, ending in
 * 全部加载完成, with coded values shown as text. It then adds 35 snapshots for device 1001 directly to
 * the store, each changing slot 0. Reopening the page makes the list fetch a second page.
 */
using System.Collections.Generic;
using System.Linq;
using WeldaLio.Server;
using Xunit;

namespace WeldaLio.Tests.Jobs
{
    public class J23_ParamItemHistory
    {
        [Fact]
        public void OneParameterChangesNewestFirstWithLoadMore()
        {
            using var app = new JobApp();
            var params1 = app.Server.Store.Devices.Single(d => d.NetDeviceId == 1001).Params;
            var last = params1.OrderBy(p => p.Id).Last();
            app.Tap("(tab) 设备");
            app.Tap("压铸机1号");
            app.Tap("工艺 参数");
            var screen = app.Tap("铸造压力");
            Assert.Contains("== 铸造压力", screen);
            // There are three rows for 铸造压力: 85 at the newest snapshot's time, then 80, then 85.
            Assert.Matches($@"{last.Time:yyyy-MM-dd HH:mm:ss} \| 85\s+\[\d+\] \S+ \S+ \| 80\s+\[\d+\] \S+ \S+ \| 85\s+全部加载完成", screen);

            // A coded value shows as its text.
            app.Do("back");
            screen = app.Tap("二次增压选择");
            Assert.Matches(@"\| 选择\s+\[\d+\] \S+ \S+ \| 不选择\s+全部加载完成", screen);

            // 35 more changes of 慢压射速度: the list loads the next page when its 30th row shows.
            for (var k = 1; k <= 35; k++)
                params1.Add(new ParamSnapshot { Id = last.Id + k, Time = last.Time.AddHours(k), User = last.User, Values = new Dictionary<int, string>(last.Values) { [0] = $"0.{30 + k}" } });
            app.Do("back");
            app.Do("back");
            // Going back to the device menu and reopening the page reloads it, including the added
            // snapshots.
            app.Tap("工艺 参数");
            // The row shows the previous and newest values: 0.64 (k=34) and 0.65 (k=35).
            app.Tap("慢压射速度 | 0.64 -> 0.65");
            screen = app.Screen;
            Assert.Matches(@"^== 慢压射速度\s+修改时间\s+数值\s+\[1\] \S+ \S+ \| 0.65\n", screen);
            // There are 37 rows in all with 30 in view, leaving 7 below.
            Assert.Contains("(7 more rows below)", screen);     // 35 + the 2 shipped changes
            Assert.Contains("全部加载完成", screen);
        }
    }
}
