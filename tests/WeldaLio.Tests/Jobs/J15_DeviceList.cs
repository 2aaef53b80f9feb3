/*
 * Checks the device tab's rows, its workshop filter, and that a pull-to-refresh keeps the chosen
 * workshop while picking up server changes. It then restarts the app as the other variant and
 * reads its tray-progress rows.
 */
using System.Linq;
using MvvmCross.Platform;
using WeldaLio.Core;
using WeldaLio.Core.Interfaces;
using WeldaLio.Core.WebApi;
using Xunit;

namespace WeldaLio.Tests.Jobs
{
    public class J15_DeviceList
    {
        [Fact]
        public void DevicesShowStatusDieAndOeeFilterByWorkshopRefreshOnPull()
        {
            using var app = new JobApp();
            var screen = app.Tap("(tab) 设备");
            Assert.Matches(@"压铸机1号 运行 模具编号:\s+D-1001 综合效率: \d+\.\d\d ?%", screen);
            Assert.Contains("压铸机2号 待机", screen);
            Assert.Contains("压铸机4号 离线", screen);

            Assert.Contains("车间选择", app.Tap("全部"));
            screen = app.Tap("二车间");
            Assert.DoesNotContain("压铸机1号", screen);
            Assert.Contains("压铸机3号 运行", screen);

            // The server's state changes; a pull reloads the same workshop.
            app.Server.Store.Devices.Single(d => d.NetDeviceId == 1004).WorkStatus = DeviceWorkStatus.Working;
            // Swiping the list down reloads it from the server while keeping the 二车间 filter.
            screen = app.Swipe("(list)", "down");
            Assert.Contains("压铸机4号 运行", screen);
            // 压铸机2号 belongs to the other workshop, so its absence shows the filter survived the
            // reload.
            Assert.DoesNotContain("压铸机2号", screen);

            // The WMES variant shows each device's tray progress and remaining time.
            var settings = Mvx.Resolve<ILocalSettingService>();
            // With the saved token cleared, the restart opens on the login page, so LogIn below
            // signs in to the new variant.
            settings.Token = "";
            settings.Save();
            app.Start(AppType.YunShuKong);
            app.LogIn("13800000001", "admin123");
            screen = app.Tap("(tab) 设备");
            Assert.Matches(@"料盘剩余: 76\.00 ?% \| 大于1小时 \| 压铸机1号", screen);
        }
    }
}
