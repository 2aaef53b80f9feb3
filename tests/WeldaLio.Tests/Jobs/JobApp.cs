using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using MvvmCross.Platform;
using WeldaLio.Core;
using WeldaLio.Core.Interfaces;
using WeldaLio.Core.WebApi;
using WeldaLio.Host;
using WeldaLio.Server;
using Xamarin.Forms;
using Xunit;

namespace WeldaLio.Tests.Jobs
{
    /// <summary>
    /// A job as a user runs it: the server stand-in on a free loopback port with its shipped data, and the
    /// console phone started through the host's Setup, driven by the screen's own commands.
    /// </summary>
    sealed class JobApp : IDisposable
    {
        public readonly string Dir = Path.Combine(Path.GetTempPath(), "weldalio-job-" + Guid.NewGuid().ToString("N"));

        public ServerHost Server { get; }

        public Phone Phone { get; private set; }

        public JobApp(AppType variant = AppType.YunYaZhu, bool logIn = true)
        {
            Directory.CreateDirectory(Dir);
            Server = StartServer();
            Start(variant);
            if (logIn)
                LogIn("13800000001", "admin123");
        }

        /// <summary>The server stand-in with its shipped data on a free loopback port.</summary>
        public static ServerHost StartServer()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var url = "http://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return ServerHost.Start(url);
        }

        /// <summary>Off the main thread: the server's awaits must not wait for the phone's main-thread queue.</summary>
        public static void StopServer(ServerHost server) => Task.Run(() => server.DisposeAsync().AsTask()).GetAwaiter().GetResult();

        /// <summary>Starts the phone (again) on the same storage, as a user reopening the app (the host's --select-server: selectServer).</summary>
        public void Start(AppType variant = AppType.YunYaZhu, bool selectServer = false)
        {
            Phone = Phone.Start(Server.Url, variant, Dir, selectServer);
        }

        /// <summary>Fills the login page and taps 登录.</summary>
        public string LogIn(string user, string password)
        {
            Assert.Contains("== 登录", Screen);
            Type("请输入手机号", user);
            Type("请输入密码", password);
            return Tap("登录");
        }

        /// <summary>The screen once the app is idle.</summary>
        public string Screen => Phone.Render();

        /// <summary>Runs one screen command (after rendering, so numbers are current); the screen after it.</summary>
        public string Do(string command)
        {
            Phone.Render();
            var refusal = Phone.Do(command);
            Assert.True(refusal == null, refusal + "\n" + Phone.Screen.Render());
            return Screen;
        }

        /// <summary>The number of the first numbered line holding text.</summary>
        public int N(string text)
        {
            var screen = Phone.Render();
            var n = Phone.Screen.NumberOf(text);
            Assert.True(n > 0, $"no [N] line with '{text}' on\n{screen}");
            return n;
        }

        public string Tap(string text) => Do("tap " + N(text));

        public string Type(string text, string value) => Do($"type {N(text)} {value}");

        public string Swipe(string text, string direction) => Do($"swipe {N(text)} {direction}");

        /// <summary>
        /// Runs calls of the platform's admin (superadmin/super123, e.g. SuperAdministrators_PutShippedAsync or
        /// _GetRechargeCardAsync) through the app's ApiClient, off the main thread; the phone's own token is kept.
        /// </summary>
        public void AsAdmin(Func<ApiClient, Task> call)
        {
            var settings = Mvx.Resolve<ILocalSettingService>();
            var own = settings.Token;
            try
            {
                Task.Run(async () =>
                {
                    settings.Token = (await ApiClient.Default.LoginAsync("superadmin", "super123")).ToString();
                    await call(ApiClient.Default);
                }).GetAwaiter().GetResult();
            }
            finally
            {
                settings.Token = own;
            }
        }

        /// <summary>The texts of the current page shown in red (a warning mark), list rows included.</summary>
        public List<string> RedTexts()
        {
            Phone.Render();
            var red = new List<string>();
            var seen = new HashSet<Element>();
            void Walk(Element e)
            {
                if (e == null || !seen.Add(e))
                    return;
                if (e is Label label && label.IsVisible && label.TextColor == Color.Red)
                    red.Add(label.Text);
                if (e is ListView list)
                    foreach (var cell in ((ITemplatedItemsView<Cell>)list).TemplatedItems)
                        Walk(cell);
                if (e is ViewCell viewCell)
                    Walk(viewCell.View);
                foreach (var child in ((IElementController)e).LogicalChildren)
                    Walk(child);
            }
            Walk(Phone.Screen.CurrentPage);
            return red;
        }

        public void Dispose()
        {
            StopServer(Server);
            try { Directory.Delete(Dir, true); } catch (IOException) { }
        }
    }
}
