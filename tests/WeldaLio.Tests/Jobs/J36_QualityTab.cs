/*
 * Drives the query tab. It opens on the first device, all dies and today's date. Picking another
 * device, a die and a date range, then searching, opens that device's shot list. A second search
 * with another die lists no row dated today.
 */
using System;
using System.Linq;
using Xunit;

namespace WeldaLio.Tests.Jobs
{
    public class J36_QualityTab
    {
        [Fact]
        public void ChosenDeviceDieAndDatesOpenTheFeatureList()
        {
            using var app = new JobApp();
            var screen = app.Tap("(tab) 查询");
            Assert.Contains("设备名称\n[5] 压铸机1号", screen);
            Assert.Contains("模具编号\n[6] (全部)", screen);
            var today = DateTime.Today.ToString("yyyy-MM-dd");
            Assert.Contains("(date) " + today, screen);

            // Each tap on a current value opens its choice list, and the following tap picks from
            // it.
            app.Tap("压铸机1号");
            app.Tap("压铸机2号");
            app.Tap("(全部)");
            app.Tap("D-2001");
            // Finds the date row that shows the day a week back and sets it to today, so the range
            // covers today.
            app.Type("(date) " + DateTime.Today.AddDays(-7).ToString("yyyy-MM-dd"), today);
            screen = app.Tap("搜索压射列表");
            Assert.Contains("== 压射列表(压铸机2号)", screen);
            Assert.Contains("[2] 1 | " + today, screen);
            // More than ten rows dated today must be listed; the screen is printed if not.
            Assert.True(screen.Split('\n').Count(l => l.Contains(" | " + today)) > 10, screen);

            app.Do("back");
            app.Tap("D-2001");
            app.Tap("D-1001");
            screen = app.Tap("搜索压射列表");
            Assert.Contains("== 压射列表(压铸机2号)", screen);
            Assert.DoesNotContain(" | " + today, screen);
        }
    }
}
