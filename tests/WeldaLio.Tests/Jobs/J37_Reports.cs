/*
 * Opens the OEE report list and two of its reports. Yesterday's report has one below-target
 * device. The other report has no device below target overall but three below on performance, so
 * it lists only the performance group.
 */
using Xunit;

namespace WeldaLio.Tests.Jobs
{
    public class J37_Reports
    {
        [Fact]
        public void ReportListOpensEachOeeReport()
        {
            using var app = new JobApp();
            var screen = app.Tap("report.png");
            Assert.Contains("== 统计列表", screen);
            var yesterday = System.DateTime.Today.AddDays(-1).ToString("yyyy-MM-dd");
            // Each row reads as date, 统计结果 and the count of below-target devices.
            Assert.Contains($"[1] {yesterday} 统计结果 | 存在1台未达标设备", screen);
            Assert.Contains("存在0台未达标设备", screen);

            screen = app.Tap(yesterday);
            Assert.Contains("统计日期:  " + yesterday, screen);
            Assert.Contains("综合:\n60.00 %\n时间:\n75.00 %\n性能:\n85.00 %\n质量:\n97.00 %", screen);
            Assert.Contains("本次统计包含【4】台设备，其中【3】台设备存在生产数据。", screen);
            Assert.Contains("不达标设备(综合):\n压铸机2号", screen);
            Assert.Contains("不达标设备(质量):\n压铸机3号", screen);

            app.Do("back");
            // This report is found by its summary text rather than by a date.
            screen = app.Tap("存在0台未达标设备");
            Assert.Contains("不达标设备:\n综合:\n0 台\n时间:\n0 台\n性能:\n3 台", screen);
            Assert.DoesNotContain("不达标设备(综合)", screen);
            Assert.Contains("不达标设备(性能):\n压铸机2号\n压铸机3号\n压铸机4号", screen);
        }
    }
}
