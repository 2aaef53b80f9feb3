/*
 * Checks what the app takes from the server and its own settings at start-up. After login it reads
 * the roles, the configuration and the saved splash file against the server's splash bytes, and
 * finds no icon set yet. It then edits the server's store between restarts to drive the version,
 * welcome, app type and expiry alerts.
 */
using System;
using System.IO;
using System.Linq;
using MvvmCross.Platform;
using WeldaLio.Core.Interfaces;
using WeldaLio.Core;
using WeldaLio.Core.WebApi;
using WeldaLio.FormsPlatform;
using Xunit;

namespace WeldaLio.Tests.Jobs
{
    public class J03_StartUpChecks
    {
        [Fact]
        public void VersionWelcomeInfoIconSplashAndConfiguration()
        {
            using var app = new JobApp();
            var settings = Mvx.Resolve<ILocalSettingService>();
            Assert.Contains("== 云压铸[产能]", app.Screen);
            Assert.Contains(RoleEnum.ManufacturerCEO, BaseViewModel.AllRoles);
            Assert.Contains("看板", settings.AppConfiguration);
            Assert.Equal(File.ReadAllBytes(Path.Combine(app.Dir, "SplashScreen.png")), app.Server.Store.Files["Splash/splash.png"]);
            Assert.Null(app.Phone.Setup.OsApi.Icon);

            var company = app.Server.Store.Companies[0];
            // Raising Current makes the next start offer an upgrade. Answering ok opens the apk
            // download and brings up the welcome alert; the app type is stored and the icon
            // switches.
            app.Server.Store.Versions["Android"].Current = "2.12.0";
            company.AppType = CustomAppType.SELTAVEX;
            company.WelcomeMessage = "欢迎使用云压铸";
            app.Start();
            Assert.Contains("!! 提示: 发现新版本，是否进行升级?", app.Screen);
            Assert.Contains("!! 提示: 欢迎使用云压铸", app.Do("ok"));
            Assert.EndsWith("/Files/Download/app.apk", PhonePlatform.OpenedUris.Last().ToString());
            app.Do("ok");
            Assert.Equal(CustomAppType.SELTAVEX, settings.AppType);
            Assert.Equal(IconType.SELTAVEX, app.Phone.Setup.OsApi.Icon);

            // With Min raised as well, the upgrade becomes a refusal. An expiry date of yesterday
            // then adds the expired-service alert with that date, and the app falls back to login.
            app.Server.Store.Versions["Android"].Min = "2.12.0";
            company.ExpireDate = DateTime.Today.AddDays(-1);
            company.WelcomeMessage = null;
            app.Start();
            Assert.Contains("!! 错误: 版本过低，请升级至最新版本", app.Screen);
            Assert.Contains("服务已于" + company.ExpireDate.ToString("yyyy-MM-dd") + "到期", app.Do("ok"));
            Assert.Contains("== 登录", app.Do("ok"));
        }
    }
}
