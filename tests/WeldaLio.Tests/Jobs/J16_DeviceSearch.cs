using Xunit;

namespace WeldaLio.Tests.Jobs
{
    public class J16_DeviceSearch
    {
        static string Search(JobApp app, string text)
        {
            app.Tap("搜索");
            app.Type("输入搜索的关键字", text);
            return app.Do("tap " + (app.N("输入搜索的关键字") + 1)); // the 搜索 button beside the entry
        }

        [Fact]
        public void SearchFiltersTheListOnce()
        {
            using var app = new JobApp();
            app.Tap("(tab) 设备");
            var screen = Search(app, "3号");
            Assert.Contains("压铸机3号", screen);
            Assert.DoesNotContain("压铸机1号", screen);

            // The page offers the workshop too.
            screen = Search(app, "一车间");
            Assert.Contains("压铸机1号", screen);
            Assert.Contains("压铸机2号", screen);
            Assert.DoesNotContain("压铸机3号", screen);

            Assert.DoesNotContain("压铸机", Search(app, "没有这台"));

            // The text is used once: a pull shows every device again.
            screen = app.Swipe("(list)", "down");
            Assert.Contains("压铸机1号", screen);
            Assert.Contains("压铸机4号", screen);
        }
    }
}
