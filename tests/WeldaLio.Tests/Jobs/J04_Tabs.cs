/*
 * Walks the tab titles and opens a daily report through a simulated push message. It then restarts
 * as another app variant and checks that variant's titles, which have no query tab.
 */
using System;
using WeldaLio.Core;
using Xunit;

namespace WeldaLio.Tests.Jobs
{
    public class J04_Tabs
    {
        [Fact]
        public void TabsTitlesQualityOnlyForDieCastingAndReportFinishOpensTheReport()
        {
            using var app = new JobApp();
            var screen = app.Screen;
            Assert.Contains("(tab) 查询", screen);
            Assert.Contains("== 云压铸[设备]", app.Tap("(tab) 设备"));
            Assert.Contains("== 云压铸[我的]", app.Tap("(tab) 我的"));

            var day = DateTime.Today.AddDays(-1);
            // The Id is yesterday's date as yyyyMMdd digits, and the report page shows the same
            // day as yyyy-MM-dd.
            screen = app.Do("push {\"MsgType\":1,\"Id\":" + day.ToString("yyyyMMdd") + "}");
            Assert.Contains("== 统计结果", screen);
            Assert.Contains("统计日期:  " + day.ToString("yyyy-MM-dd"), screen);

            app.Start(AppType.YunShuKong);   // another variant: its server's login, then tabs without 查询
            screen = app.LogIn("13800000001", "admin123");
            Assert.Contains("== WMES[产能]", screen);
            Assert.DoesNotContain("查询", screen);
        }
    }
}
