using System.Collections.Generic;
using System.Linq;
using MvvmCross.Platform;
using WeldaLio.Core.Interfaces;
using WeldaLio.Core.WebApi;
using Xunit;

namespace WeldaLio.Tests.Jobs
{
    public class J19_DeviceMenu
    {
        /// <summary>Logs out by clearing the token, starts again, logs in as 李工 and opens 压铸机2号.</summary>
        static string MenuOfUser(JobApp app)
        {
            var settings = Mvx.Resolve<ILocalSettingService>();
            settings.Token = "";
            settings.Save();
            app.Start();
            app.LogIn("13800000002", "user123");
            app.Tap("(tab) 设备");
            return app.Tap("压铸机2号");
        }

        [Fact]
        public void TilesFollowTheUsersRolesNoneGivesNoRight()
        {
            using var app = new JobApp();
            app.Tap("(tab) 设备");
            var screen = app.Tap("压铸机2号");
            Assert.Contains("== 压铸机2号", screen);
            Assert.Equal(7, screen.Split('\n').Count(l => l.StartsWith("[")));
            Assert.Contains("== 设备产能(压铸机2号)", app.Tap("设备 产能"));
            app.Do("back");
            Assert.Contains("== 生产任务(压铸机2号)", app.Tap("生产 任务"));

            // 李工 has every device tile but capacity.
            screen = MenuOfUser(app);
            Assert.Contains("生产 统计", screen);
            Assert.DoesNotContain("设备 产能", screen);

            // Without any device role the menu says so and closes.
            app.Server.Store.Users.Single(u => u.UserName == "13800000002").Roles =
                new List<RoleEnum> { RoleEnum.ManufacturerUser, RoleEnum.ManufacturerAppTabShowDevice };
            Assert.Contains("!! 信息: 无查看权限", MenuOfUser(app));
            Assert.Contains("== 云压铸[设备]", app.Do("ok"));
        }
    }
}
