/*
 * Turns an exception from view model work into an alert for the user. It first walks to the
 * innermost exception and then picks a message by type: Swagger API errors, where a 401 sends the
 * user to the login page, timeouts, and connection or name-resolution failures matched by type or
 * message text. Anything unmatched is reported to the server through DoWithUnHandleException
 * before a generic alert is shown.
 */
using Acr.UserDialogs;
using WeldaLio.Core.ViewModels;
using WeldaLio.Core.WebApi;
using MvvmCross.Core.Navigation;
using MvvmCross.Platform;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;

namespace WeldaLio.Core
{
    class ExceptionHandler
    {
        /// <summary>
        /// async void, so callers such as SafeRun cannot await it; their busy flag is cleared
        /// before the 401 alert is dismissed and before the login page opens.
        /// </summary>
        public static async void DoWithException(System.Exception ex)
        {
            var dialogService = Mvx.Resolve<IUserDialogs>();
            // Only the innermost exception is classified, so a wrapper from an HTTP call is judged
            // by its root cause.
            while (ex.InnerException != null)
            {
                ex = ex.InnerException;
            }

            if (ex is SwaggerException)
            {
                var swaggerException = ex as SwaggerException;
                if (swaggerException.StatusCode == (int)HttpStatusCode.Unauthorized)
                {
                    await dialogService.AlertAsync("用户认证失败，请重新登录", "错误", "确定");
                    await Mvx.Resolve<IMvxNavigationService>().Navigate<LoginViewModel>();
                }
                else
                {
                    // Any other status code shows the message that the SwaggerException builds
                    // itself.
                    swaggerException.ShowErrMsg();
                }
            }
            // A refused connection is no timeout: it falls through to the "Connection refused" branch below.
            else if (ex is TaskCanceledException || (ex is SocketException se && se.SocketErrorCode != SocketError.ConnectionRefused))
            {
                dialogService.Alert("连接服务器超时...", "错误", "确定");
            }
            else if (ex is WebException)
            {
                dialogService.Alert("无法连接服务器...", "错误", "确定");
            }
            else if (ex.Message.Contains("A connection with the server could not be established"))
            {
                dialogService.Alert("无法连接服务器...", "错误", "确定");
            }
            else if (ex.Message.Contains("Connection refused"))
            {
                dialogService.Alert("无法连接服务器...", "错误", "确定");
            }
            else if (ex.Message.Contains("The server name or address could not be resolved"))
            {
                dialogService.Alert("无法解析服务器地址...", "错误", "确定");
            }
            else if (ex.Message == "Unauthorized")
            {
                dialogService.Alert("用户认证失败，请退出后重新登录", "错误", "确定");
            }
            else
            {
                DoWithUnHandleException(ex);
                dialogService.Alert("发生未知错误", "错误", "OK");
            }
        }

        /// <summary>
        /// The report call is blocked on with Wait, and any failure while reporting is swallowed,
        /// so the generic alert follows whether or not the report went through.
        /// </summary>
        private static void DoWithUnHandleException(System.Exception ex)
        {
            while (ex.InnerException != null)
            {
                ex = ex.InnerException;
            }

            UnHandelExcptionModel unHandelExcptionModel = new UnHandelExcptionModel()
            {
                Device = "PC",
                OS = "Windows",
                Msg = $"{ex.Message}{"\n"}{ex.StackTrace}"
            };
            try
            {
                System.Console.WriteLine(unHandelExcptionModel.Msg);
                ApiClient.Default.Debug_PutUnHandleExceptionAsync(unHandelExcptionModel).Wait();
            }
            catch
            {
            }
        }
    }
}
