using Xunit;

namespace WeldaLio.Tests.Jobs
{
    public class J10_CheckUpdate
    {
        [Fact]
        public void NewestOnlyWhenTheServerHasNothingNewer()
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
        }
    }
}
