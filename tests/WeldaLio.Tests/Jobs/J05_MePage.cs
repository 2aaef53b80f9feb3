/*
 * Compares the 我的 page of a manager and of another user. The brand header follows the company's
 * app type, and the company settings tile appears only for the manager.
 */
using WeldaLio.Core.WebApi;
using Xunit;

namespace WeldaLio.Tests.Jobs
{
    public class J05_MePage
    {
        [Fact]
        public void BrandHeaderByAppTypeAndManagerTilesOnlyForManagers()
        {
            using var app = new JobApp();
            var screen = app.Tap("(tab) 我的");
            Assert.Contains("www.diecast-cloud.example", screen);
            Assert.Contains("企业配置", screen);
            Assert.Contains("用户管理", screen);

            // The type is set before logging out, so the second login already sees the new brand.
            app.Server.Store.Companies[0].AppType = CustomAppType.SELTAVEX;
            app.Tap("退出登录");
            screen = app.LogIn("13800000002", "user123");
            screen = app.Tap("(tab) 我的");
            Assert.Contains("XY-CLOUD", screen);
            Assert.DoesNotContain("www.diecast-cloud.example", screen);
            Assert.DoesNotContain("企业配置", screen);
            Assert.Contains("修改密码", screen);
        }
    }
}
