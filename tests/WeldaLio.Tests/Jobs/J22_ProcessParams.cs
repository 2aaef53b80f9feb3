using System.Collections.Generic;
using System.Linq;
using WeldaLio.Server;
using Xunit;

namespace WeldaLio.Tests.Jobs
{
    public class J22_ProcessParams
    {
        [Fact]
        public void CurrentValuesThenHistoryLoadsTheOlderPage()
        {
            using var app = new JobApp();
            // 32 more snapshots, each changing 增压时间: 40 in all, more than one page of 30.
            var params1 = app.Server.Store.Devices.Single(d => d.NetDeviceId == 1001).Params;
            var last = params1.OrderBy(p => p.Id).Last();
            var oldest = params1.OrderBy(p => p.Id).First();
            for (var k = 1; k <= 32; k++)
                params1.Add(new ParamSnapshot { Id = last.Id + k, Time = last.Time.AddHours(k), User = last.User, Values = new Dictionary<int, string>(last.Values) { [13] = (40 + k).ToString() } });

            app.Tap("(tab) 设备");
            app.Tap("压铸机1号");
            var screen = app.Tap("工艺 参数");
            Assert.Contains("== 工艺参数(压铸机1号)", screen);
            Assert.Contains("增压时间 | 71 -> 72", screen);
            Assert.Contains("铸造压力 | 85", screen);
            Assert.Contains("增压选择 | 不选择", screen);    // a code shown as its text

            app.Tap("修改记录");
            screen = app.Screen;                              // the 30th row came into view: the next page is appended
            Assert.Contains($"{last.Time.AddHours(32):yyyy-MM-dd HH:mm:ss} | 1", screen);
            Assert.Contains("(10 more rows below)", screen);
            Assert.Contains("全部加载完成", screen);
            var oldestRow = $"{oldest.Time:yyyy-MM-dd HH:mm:ss} | 0";
            Assert.DoesNotContain(oldestRow, screen);
            screen = app.Swipe(" | ", "up");
            Assert.Contains("(10 rows above)", screen);
            Assert.Contains(oldestRow, screen);

            // A row of the appended page opens its snapshot (the device id was stamped on it too).
            screen = app.Tap($"{last.Time:yyyy-MM-dd HH:mm:ss}");
            Assert.Contains("== 控制参数", screen);
            Assert.Contains("增压时间 | ", screen);
        }
    }
}
