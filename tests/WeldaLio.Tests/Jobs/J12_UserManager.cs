/*
 * Drives the user-management page through JobApp and checks both the rendered screen text and the
 * server's in-memory user store. It adds a user, changes another user's roles, resets a password,
 * and deletes the user it added. Every read of the store is taken inside a lock on
 * app.Server.Store.
 */
using System.Linq;
using WeldaLio.Core.WebApi;
using Xunit;

namespace WeldaLio.Tests.Jobs
{
    public class J12_UserManager
    {
        [Fact]
        public void AddModifyResetAndDeleteUsers()
        {
            using var app = new JobApp();
            app.Tap("(tab) 我的");
            Assert.Contains("李工 | 13800000002", app.Tap("用户管理"));
            // This is taken once and read again after each save, so the later assertions depend on
            // it showing the store's current contents.
            var users = app.Server.Store.Users;

            // add: a blank name is refused, then the user is added with the switched-on role
            app.Tap("+");
            // Only the phone number is entered, so the name stays empty and the save below is
            // refused.
            app.Type("<>", "13900000009");
            Assert.Contains("!! 错误: 手机号码和用户姓名不能为空", app.Tap("保存"));
            // Dismisses the alert so the form can be edited again.
            app.Do("ok");
            app.Type("<>", "王五");
            Assert.Contains("查询页面 | (on)", app.Tap("查询页面"));
            Assert.Contains("王五 | 13900000009", app.Tap("保存"));
            lock (app.Server.Store)
                Assert.Equal(new[] { RoleEnum.ManufacturerAppTabShowSearch }, users.Single(u => u.UserName == "13900000009").Roles);

            // modify: the saved roles are those switched on
            app.Tap("李工");
            // An existing user's phone entry cannot be edited, so typing into it is rejected.
            Assert.Equal("it is disabled", app.Phone.Do("type " + app.N("13800000002") + " 139"));
            app.Tap("设备页面");
            app.Tap("曲线列表");
            app.Tap("保存");
            lock (app.Server.Store)
            {
                var roles = users.Single(u => u.UserName == "13800000002").Roles;
                Assert.Contains(RoleEnum.ManufacturerAppTabShowDevice, roles);
                Assert.Contains(RoleEnum.ManufacturerAppDeviceShowFeature, roles);
                Assert.DoesNotContain(RoleEnum.ManufacturerAppTabShowSearch, roles);
            }

            // The element one place after a user's name is that row's password-reset button.
            Assert.Contains("!! 信息: 用户 李工 的密码已重置", app.Do("tap " + (app.N("李工") + 1)));
            app.Do("ok");

            // Two places after the name is the delete button, which asks for confirmation before
            // removing the user.
            Assert.Contains("确定删除用户 王五(13900000009)?", app.Do("tap " + (app.N("王五") + 2)));
            Assert.DoesNotContain("王五", app.Do("ok"));
            lock (app.Server.Store)
                Assert.DoesNotContain(users, u => u.UserName == "13900000009");
        }
    }
}
