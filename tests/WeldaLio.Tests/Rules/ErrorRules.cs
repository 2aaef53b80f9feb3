/*
 * Feeds built exceptions to ExceptionHandler.DoWithException inside a RulesApp, then reads the
 * dialog it shows and the server log. Known failures get a fixed message and leave no log entry. A
 * 401 alerts first and opens login only once the alert is answered. Anything else is logged as
 * [exception] and shown as an unknown error.
 */
using System;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using WeldaLio.Core;
using WeldaLio.Core.ViewModels;
using WeldaLio.Core.WebApi;
using Xamarin.Forms;
using Xunit;

namespace WeldaLio.Tests.Rules
{
    /// <summary>ExceptionHandler.DoWithException: how each kind of failure reaches the user and the server.</summary>
    public class ErrorRules
    {
        /// <summary>
        /// Each kind string builds one exception; any other string, such as "unauthorized", gives a
        /// plain exception with the message Unauthorized. The business case nests the
        /// SwaggerException inside an inner exception of an aggregate.
        /// </summary>
        static Exception Make(string kind)
        {
            switch (kind)
            {
                case "business": return new AggregateException(new Exception("x", new SwaggerException("设备不存在", 601, null, null)));
                case "timeout": return new TaskCanceledException();
                case "refused": return new HttpRequestException("Connection refused");
                case "unresolved": return new HttpRequestException("The server name or address could not be resolved");
                default: return new Exception("Unauthorized");
            }
        }

        [Theory]
        [InlineData("business", "设备不存在")]          // the innermost server message, as it is
        [InlineData("timeout", "连接服务器超时...")]
        [InlineData("refused", "无法连接服务器...")]
        [InlineData("unresolved", "无法解析服务器地址...")]
        [InlineData("unauthorized", "用户认证失败，请退出后重新登录")]
        public void KnownFailureIsShownAndNotReported(string kind, string message)
        {
            using (var app = new RulesApp())
            {
                ExceptionHandler.DoWithException(Make(kind));

                // Current is null when no dialog opened; ?. lets the equality assert report that
                // instead of throwing.
                Assert.Equal(message, app.Dialogs.Current?.Message);
                Assert.Equal("错误", app.Dialogs.Current.Title);
                Assert.DoesNotContain(app.Server.Store.Log, l => l.StartsWith("[exception]"));
            }
        }

        [Fact]
        public void RefusedTokenAlertsThenOpensLogin()
        {
            using (var app = new RulesApp())
            {
                ExceptionHandler.DoWithException(new SwaggerException("Unauthorized", 401, null, null));
                Assert.Equal("用户认证失败，请重新登录", app.Dialogs.Current?.Message);
                // Runs queued main-thread work, so the login page could only be missing because
                // the alert is still open.
                WeldaLio.FormsPlatform.PhonePlatform.RunPending();
                Assert.False(LoginShown());

                // Answering the alert lets the login page open.
                app.Dialogs.Answer(true);
                Assert.True(RulesApp.Until(() => LoginShown()));
            }
        }

        /// <summary>
        /// Login counts as shown when the main page is a navigation page whose root is bound to a
        /// LoginViewModel.
        /// </summary>
        static bool LoginShown() =>
            Application.Current.MainPage is NavigationPage nav && nav.RootPage.BindingContext is LoginViewModel;

        [Fact]
        public void UnknownFailureIsReportedToTheServerAndShown()
        {
            using (var app = new RulesApp())
            {
                // The inner exception is not one of the known kinds, so it falls to the unknown
                // case.
                ExceptionHandler.DoWithException(new AggregateException(new InvalidOperationException("坏了")));

                Assert.Equal("发生未知错误", app.Dialogs.Current?.Message);
                Assert.Contains(app.Server.Store.Log, l => l.StartsWith("[exception]") && l.Contains("坏了"));
            }
        }
    }
}
