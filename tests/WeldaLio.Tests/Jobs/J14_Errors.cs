using System.Threading.Tasks;
using Xunit;

namespace WeldaLio.Tests.Jobs
{
    public class J14_Errors
    {
        [Fact]
        public void RefusedTokenOtherErrorAndNoConnection()
        {
            using var app = new JobApp();
            app.Tap("(tab) 我的");

            // another error: reported to the server and shown
            lock (app.Server.Store)
                app.Server.Store.Companies[0].Settings = null;
            Assert.Contains("!! 错误: 发生未知错误", app.Tap("企业配置"));
            lock (app.Server.Store)
                Assert.Contains(app.Server.Store.Log, l => l.StartsWith("[exception]"));
            app.Do("ok");
            app.Do("back");

            // a revoked token: alert, then the login page
            lock (app.Server.Store)
                app.Server.Store.Tokens.Clear();
            Assert.Contains("!! 错误: 用户认证失败，请重新登录", app.Tap("用户管理"));
            Assert.Contains("== 登录", app.Do("ok"));

            // no connection (stopped off the main thread, as JobApp does)
            JobApp.StopServer(app.Server);
            Assert.Contains("!! 错误: 无法连接服务器...", app.LogIn("13800000001", "admin123"));
        }
    }
}
