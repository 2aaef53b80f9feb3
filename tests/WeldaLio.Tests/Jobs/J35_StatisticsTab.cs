/*
 * Drives the statistics tab shown right after login. It checks the device counts by state, the
 * same counts as the first chart's values, the start rate and two twelve-point charts. The tab is
 * then refreshed from changed store data, first by a pull and then by a restart.
 */
using System.Linq;
using WeldaLio.Core.WebApi;
using Xunit;

namespace WeldaLio.Tests.Jobs
{
    public class J35_StatisticsTab
    {
        [Fact]
        public void WorkingCountsStartRateAndUtilizationShown()
        {
            using var app = new JobApp();
            var screen = app.Screen;
            Assert.Contains("== 云压铸[产能]", screen);
            // Counts are written with full-width digits, each under its state name.
            Assert.Contains("离线\n  １ 台\n  关机\n  ０ 台\n  待机\n  １ 台\n  运行\n  ２ 台", screen);
            Assert.Contains("(chart) 1, 0, 1, 2", screen);
            // 50.00 % is the two running devices out of the four counted (1 + 0 + 1 + 2); after
            // the pull below it is 3 of 4, which gives 75.00 %.
            Assert.Contains("设备开工率 50.00 %", screen);
            Assert.Contains("综合效率=时间可动率x性能开动率x质量合格率", screen);
            var charts = screen.Split('\n').Where(l => l.Contains("(chart) ")).ToList();
            Assert.Equal(3, charts.Count);
            Assert.Equal(12, charts[1].Split(", ").Length);
            Assert.Equal(12, charts[2].Split(", ").Length);

            // a second device starts work: the pull refreshes the counts and the rate
            app.Server.Store.Devices.Single(d => d.NetDeviceId == 1002).WorkStatus = DeviceWorkStatus.Working;
            // The pull reads the store again, so device 1002 moves from standby to running.
            screen = app.Swipe("(pull to refresh)", "down");
            Assert.Contains("待机\n  ０ 台\n  运行\n  ３ 台", screen);
            Assert.Contains("设备开工率 75.00 %", screen);

            // a company with no active device: no counts, the message instead
            foreach (var device in app.Server.Store.Devices)
                device.Status = DeviceType.Invalid;
            // Restarting the phone on the same storage rebuilds the tab from the store, where
            // every device is now invalid.
            app.Start();
            screen = app.Screen;
            Assert.Contains("不存在任何设备！", screen);
            Assert.DoesNotContain("设备开工率", screen);
        }
    }
}
