using Xunit;

namespace WeldaLio.Tests.Jobs
{
    public class J13_SelectServer
    {
        /// <summary>The app started again with the host's --select-server.</summary>
        static void StartWithChoice(JobApp app)
        {
            app.Start(selectServer: true);
            Assert.Contains("== 选择服务器", app.Screen);
        }

        [Fact]
        public void ChoiceContinuesToTheFirstPage()
        {
            using var app = new JobApp();
            StartWithChoice(app);
            Assert.Contains("== 云压铸[产能]", app.Tap("云压铸"));

            // logged out, the choice leads to the login page, and the chosen variant's app logs in on this machine
            app.Tap("(tab) 我的");
            app.Tap("退出登录");
            StartWithChoice(app);
            Assert.Contains("== 登录", app.Tap("WMES"));
            Assert.Contains("== WMES[产能]", app.LogIn("13800000001", "admin123"));
        }
    }
}
