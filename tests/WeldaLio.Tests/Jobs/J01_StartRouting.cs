/*
 * Drives start-up routing across several launches of one app instance. The first login shows no
 * splash and saves the splash image in the app's folder. A plain restart shows the splash and then
 * the tabs, and a restart with server selection asks for a server first. Clearing the stored token
 * makes the next restart stop at the login page.
 */
using System.IO;
using MvvmCross.Platform;
using WeldaLio.Core.Interfaces;
using Xunit;

namespace WeldaLio.Tests.Jobs
{
    public class J01_StartRouting
    {
        [Fact]
        public void SplashOnlyOnceStoredTokenToTabsElseLoginSelectServerFirst()
        {
            using var app = new JobApp(logIn: false);
            Assert.DoesNotContain("begin SplashScreenViewModel", app.Phone.Setup.OsApi.PageViews);
            Assert.Contains("== 云压铸[产能]", app.LogIn("13800000001", "admin123"));
            Assert.True(File.Exists(Path.Combine(app.Dir, "SplashScreen.png")));

            app.Start();   // token and splash time stored: the splash, then the tabs
            Assert.Contains("== 云压铸[产能]", app.Screen);
            Assert.Contains("begin SplashScreenViewModel", app.Phone.Setup.OsApi.PageViews);

            app.Start(selectServer: true);
            Assert.Contains("== 选择服务器", app.Screen);
            Assert.Contains("== 云压铸[产能]", app.Tap("云压铸"));

            // The token is cleared and saved while the splash file stays, so only the missing
            // token can send the last start to the login page.
            var settings = Mvx.Resolve<ILocalSettingService>();
            settings.Token = "";
            settings.Save();
            app.Start();
            Assert.Contains("== 登录", app.Screen);
        }
    }
}
