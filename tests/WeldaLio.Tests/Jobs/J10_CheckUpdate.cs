/*
 * Runs the manual update check three times against changing server versions. Nothing newer gives
 * an info alert, and a newer Current offers an upgrade that can be cancelled. A Min above the
 * installed version gives an error whose answer opens the download.
 */
using System.Diagnostics;
using System.Linq;
using WeldaLio.Host;
using WeldaLio.FormsPlatform;
using Xunit;

namespace WeldaLio.Tests.Jobs
{
    public class J10_CheckUpdate
    {
        [Fact]
        public void NewestOnlyWhenTheServerHasNothingNewerTooOldOpensTheUpdate()
        {
            using var app = new JobApp();
            app.Tap("(tab) 我的");
            Assert.Contains("!! 信息: 已经是最新版本", app.Tap("检查更新"));
            app.Do("ok");

            lock (app.Server.Store)
                app.Server.Store.Versions["Android"].Current = "2.12.0";
            var screen = app.Tap("检查更新");
            Assert.Contains("!! 提示: 发现新版本，是否进行升级?", screen);
            Assert.DoesNotContain("已经是最新版本", app.Do("cancel"));

            // too old: the alert shows over the loading indicator and its answer opens the update
            lock (app.Server.Store)
                app.Server.Store.Versions["Android"].Min = "2.12";
            var watch = Stopwatch.StartNew();
            Assert.Contains("!! 错误: 版本过低，请升级至最新版本", app.Tap("检查更新"));
            // The Phone.MaxWait bound catches an alert that appears only once the loading
            // indicator is gone.
            Assert.True(watch.Elapsed < Phone.MaxWait, "the alert waited behind the loading indicator");
            Assert.DoesNotContain("!! ", app.Do("ok"));
            Assert.EndsWith("/Files/Download/app.apk", PhonePlatform.OpenedUris.Last().ToString());
        }
    }
}
