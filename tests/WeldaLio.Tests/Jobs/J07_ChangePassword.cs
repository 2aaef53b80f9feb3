/*
 * Fills the three change-password entries by index and checks that a mismatched confirmation gives
 * an error alert. After correcting it, a matching pair returns to 我的 and changes the password in
 * the server's store.
 */
using System.Linq;
using Xunit;

namespace WeldaLio.Tests.Jobs
{
    public class J07_ChangePassword
    {
        [Fact]
        public void MismatchRefusedByTheServerThenChanged()
        {
            using var app = new JobApp();
            app.Tap("(tab) 我的");
            Assert.Contains("13800000001", app.Tap("修改密码"));
            app.Do("type 1 admin123");   // the entries under 旧密码, 新密码, 确认新密码
            app.Do("type 2 newpass1");
            app.Do("type 3 newpass2");
            Assert.Contains("!! 错误: 新密码与确认密码不一致", app.Tap("确认修改"));
            app.Do("ok");
            app.Do("type 3 newpass1");
            Assert.Contains("== 云压铸[我的]", app.Tap("确认修改"));
            Assert.Equal("newpass1", app.Server.Store.Users.Single(u => u.UserName == "13800000001").Password);
        }
    }
}
