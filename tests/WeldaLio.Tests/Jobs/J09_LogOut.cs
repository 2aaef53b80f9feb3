/*
 * Logs out from 我的, then checks that the server holds no tokens and that a restart stops at the
 * login page.
 */
using Xunit;

namespace WeldaLio.Tests.Jobs
{
    public class J09_LogOut
    {
        [Fact]
        public void LogOutEndsTheServerSessionAndTheStoredOne()
        {
            using var app = new JobApp();
            app.Tap("(tab) 我的");
            var screen = app.Tap("退出登录");
            Assert.Contains("== 登录", screen);
            lock (app.Server.Store)
                Assert.Empty(app.Server.Store.Tokens);

            app.Start();
            Assert.Contains("== 登录", app.Screen);
        }
    }
}
