using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using Acr.UserDialogs;
using MvvmCross.Platform;
using WeldaLio.Core;
using WeldaLio.Core.Interfaces;
using WeldaLio.Core.WebApi;
using WeldaLio.FormsPlatform;
using WeldaLio.Host;
using WeldaLio.Server;

namespace WeldaLio.Tests.Rules
{
    /// <summary>
    /// For the rules that rest on the app's services: the server stand-in on a free loopback port, the phone
    /// platform and the host's Setup (without the app's start), logged in as the company's CEO.
    /// </summary>
    sealed class RulesApp : IDisposable
    {
        readonly string dir = Path.Combine(Path.GetTempPath(), "weldalio-rules-" + Guid.NewGuid().ToString("N"));

        public ServerHost Server { get; }

        public StandInUserDialogs Dialogs => (StandInUserDialogs)Mvx.Resolve<IUserDialogs>();

        public RulesApp()
        {
            Directory.CreateDirectory(dir);
            Server = Jobs.JobApp.StartServer();
            PhonePlatform.Init(Path.Combine(dir, "properties.xml"));
            UserDialogs.Instance = new StandInUserDialogs();
            new Setup(AppType.YunYaZhu, new Uri(Server.Url), dir).Initialize();
            Mvx.Resolve<ILocalSettingService>().Token = Run(ApiClient.Default.LoginAsync("13800000001", "admin123")).ToString();
        }

        /// <summary>Runs the main-thread queue until the task ends (awaited continuations come back to it).</summary>
        public static T Run<T>(Task<T> task)
        {
            Run((Task)task);
            return task.GetAwaiter().GetResult();
        }

        public static void Run(Task task)
        {
            var end = DateTime.UtcNow + Phone.MaxWait;
            while (!task.IsCompleted && DateTime.UtcNow < end)
            {
                PhonePlatform.RunPending();
                PhonePlatform.WaitForWork(TimeSpan.FromMilliseconds(20));
            }
            if (!task.IsCompleted)
                throw new TimeoutException();
            task.GetAwaiter().GetResult();
        }

        /// <summary>Runs the queue until cond holds or 10 s pass.</summary>
        public static bool Until(Func<bool> cond)
        {
            var end = DateTime.UtcNow.AddSeconds(10);
            while (!cond() && DateTime.UtcNow < end)
            {
                PhonePlatform.RunPending();
                PhonePlatform.WaitForWork(TimeSpan.FromMilliseconds(20));
            }
            return cond();
        }

        public void Dispose()
        {
            Jobs.JobApp.StopServer(Server);
            try { Directory.Delete(dir, true); } catch (IOException) { }
        }
    }
}
