/*
 * Edits the plan time, the warn flag and two warn lines in the company settings, then saves. It
 * checks both the server's stored settings and the values shown when the page is reopened.
 */
using System;
using Xunit;

namespace WeldaLio.Tests.Jobs
{
    public class J06_CompanySettings
    {
        [Fact]
        public void ReadsAndSavesPlanTimeWarnFlagAndWarnLines()
        {
            using var app = new JobApp();
            app.Tap("(tab) 我的");
            var screen = app.Tap("企业配置");
            Assert.Contains("(time) 20:00", screen);
            Assert.Contains("(on)", screen);
            Assert.Contains("] 0.97", screen);

            app.Type("(time)", "08:30");
            app.Tap("(on)");
            // Entries are picked by their current text, so 0.6 and 0.97 must be the shown values;
            // the performance line is left alone and must stay 0.85.
            app.Type("0.6", "0.5");
            app.Type("0.97", "0.9");
            Assert.Contains("== 云压铸[我的]", app.Tap("保存"));
            var saved = app.Server.Store.Companies[0].Settings;
            Assert.Equal(new TimeSpan(8, 30, 0), saved.Plantime_each_day);
            Assert.False(saved.ShowDeviceWarn);
            Assert.Equal(0.5, saved.WarnLineOEE);
            Assert.Equal(0.9, saved.WarnLineQuality);
            Assert.Equal(0.85, saved.WarnLinePerformance);

            screen = app.Tap("企业配置");
            Assert.Contains("(time) 08:30", screen);
            Assert.Contains("(off)", screen);
            Assert.Contains("] 0.9\n", screen);
        }
    }
}
