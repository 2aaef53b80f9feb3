/*
 * Opens the recharge records from the service-expiry row. The tab in use shows remaining time and
 * the lapsed tab does not. A device that was never recharged shows the empty-records text.
 */
using Xunit;

namespace WeldaLio.Tests.Jobs
{
    public class J32_RechargeRecords
    {
        [Fact]
        public void RecordsSplitIntoInUseAndLapsed()
        {
            using var app = new JobApp();
            app.Tap("(tab) 设备");
            app.Tap("压铸机1号");
            app.Tap("设备 信息");
            var screen = app.Tap("服务到期");
            Assert.Contains("== 充值记录", screen);
            Assert.Contains("[1] 使用中 (checked)", screen);
            Assert.Contains("剩余", screen);
            // The tab in use holds no expired records.
            Assert.DoesNotContain("已过期", screen);

            screen = app.Tap("已失效");
            Assert.Contains("已失效 (checked)", screen);
            // Lapsed records show no remaining time.
            Assert.DoesNotContain("剩余", screen);
            app.Do("back");
            app.Do("back");
            // Three backs pass through the records page, the info page and the device menu to
            // reach the list.
            app.Do("back");

            app.Tap("压铸机4号");
            app.Tap("设备 信息");
            screen = app.Tap("服务到期");
            Assert.Contains("== 充值记录", screen);
            Assert.Contains("当前没有充值记录", screen);
        }
    }
}
