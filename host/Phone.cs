// The console phone: installs the Forms platform stand-in, runs Setup and the app's start, and offers
// the screen with waits, for Program's loop and for the tests.
using System;
using System.IO;
using Acr.UserDialogs;
using MvvmCross.Platform;
using WeldaLio.Core;
using WeldaLio.Core.Interfaces;
using WeldaLio.FormsPlatform;

namespace WeldaLio.Host
{
    public class Phone
    {
        public static readonly TimeSpan MaxWait = TimeSpan.FromSeconds(30);

        public Setup Setup { get; private set; }

        public Screen Screen { get; } = new Screen();

        /// <summary>
        /// Starts the app on the calling thread (its main thread). dataDir keeps the app's storage
        /// (Application.Properties, SD card), so a second start with the same folder resumes;
        /// selectServerFirst shows the server choice first.
        /// </summary>
        public static Phone Start(string serverUrl, AppType variant = AppType.YunYaZhu, string dataDir = null, bool selectServerFirst = false)
        {
            dataDir = Path.GetFullPath(dataDir ?? Path.Combine(Path.GetTempPath(), "weldalio-phone"));
            Directory.CreateDirectory(dataDir);
            // The app's documents folder (MyDocuments: the downloaded SplashScreen.png) is the phone's data folder.
            Environment.SetEnvironmentVariable("XDG_DOCUMENTS_DIR", dataDir);
            PhonePlatform.Init(Path.Combine(dataDir, "properties.xml"));
            PhonePlatform.WaitsForUser = () => Screen.WaitsForUser;
            // A new start has no dialogs open (tests start several phones in one process).
            UserDialogs.Instance = new StandInUserDialogs();

            var phone = new Phone { Setup = new Setup(variant, new Uri(serverUrl), dataDir, selectServerFirst) };
            phone.Setup.Initialize();
            Mvx.Resolve<IAppSplashStart>().Start();
            return phone;
        }

        /// <summary>Runs the app until it is idle and no loading dialog covers the page (at most max).</summary>
        public void WaitIdle(TimeSpan? max = null)
        {
            var end = DateTime.UtcNow + (max ?? MaxWait);
            do
            {
                PhonePlatform.RunUntilIdle(end - DateTime.UtcNow);
                if (!Screen.IsLoading)
                    return;
                PhonePlatform.WaitForWork(TimeSpan.FromMilliseconds(50));
            } while (DateTime.UtcNow < end);
        }

        /// <summary>Waits until idle, then the screen's text.</summary>
        public string Render()
        {
            WaitIdle();
            return Screen.Render();
        }

        /// <summary>Runs a command on the screen last rendered, waits until idle; the refusal, or null.</summary>
        public string Do(string command)
        {
            var refusal = Screen.Do(command);
            WaitIdle();
            return refusal;
        }
    }
}
