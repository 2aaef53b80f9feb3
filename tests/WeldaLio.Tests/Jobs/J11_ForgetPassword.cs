/*
 * Goes through a forgotten-password reset. Requesting a code disables the resend button, and the
 * issued code is read from the server's store. A wrong code is refused, and the right one resets
 * the password.
 */
using Xunit;

namespace WeldaLio.Tests.Jobs
{
    public class J11_ForgetPassword
    {
        [Fact]
        public void CodeThenResetGivesANewPassword()
        {
            using var app = new JobApp(logIn: false);
            app.Tap("忘记密码");
            app.Type("请输入手机号", "13800000002");
            Assert.Contains("60秒后重发 (disabled)", app.Tap("获取验证码"));
            string code;
            lock (app.Server.Store)
                code = app.Server.Store.Codes["13800000002"];

            // Picks a code that cannot match the one issued.
            app.Type("请输入验证码", code == "000000" ? "111111" : "000000");
            Assert.Contains("!! 错误: 验证码不正确", app.Tap("重置密码"));
            app.Do("ok");

            app.Type("请输入验证码", code);
            Assert.Contains("!! 信息: 密码已重置，新密码将发送到您的手机", app.Tap("重置密码"));
            Assert.Contains("== 登录", app.Do("ok"));
            lock (app.Server.Store)
                Assert.NotEqual("user123", app.Server.Store.Users.Find(u => u.UserName == "13800000002").Password);
        }
    }
}
