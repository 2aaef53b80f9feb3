/*
 * Logs in with a wrong password, dismisses the error alert, then logs in with the right one and
 * checks that the tabs show.
 */
using Xunit;

namespace WeldaLio.Tests.Jobs
{
    public class J02_LogIn
    {
        [Fact]
        public void WrongPasswordStaysThenRightOneReachesTheTabs()
        {
            using var app = new JobApp(logIn: false);
            var screen = app.LogIn("13800000001", "wrong");
            Assert.Contains("!! 错误: 用户名或密码不正确。", screen);
            app.Do("ok");
            screen = app.LogIn("13800000001", "admin123");
            Assert.Contains("== 云压铸[产能]", screen);
            Assert.Contains("(tab) 我的", screen);
        }
    }
}
