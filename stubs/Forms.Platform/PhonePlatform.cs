// Stand-in for the phone's Xamarin.Forms platform (what Forms.Init does on Android): installs the
// platform services, device info, the properties store and the main-thread queue, and takes the
// pages' DisplayAlert/DisplayActionSheet requests so the host's screen can show and answer them.
using System;
using System.Collections.Generic;
using System.IO;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace WeldaLio.FormsPlatform
{
    public static class PhonePlatform
    {
        static readonly object s_subscriber = new object();

        internal static MainQueue Queue { get; private set; }

        /// <summary>Open DisplayAlert / DisplayActionSheet requests, oldest first.</summary>
        public static List<PageDialog> Dialogs { get; } = new List<PageDialog>();

        /// <summary>Every Device.OpenUri call, in order (also printed).</summary>
        public static List<Uri> OpenedUris { get; } = new List<Uri>();

        /// <summary>Unhandled exceptions thrown by work on the main-thread queue (also printed).</summary>
        public static List<Exception> Errors { get; } = new List<Exception>();

        public static bool QuitRequested { get; set; }

        /// <summary>
        /// Set by the host: true while something waits for the user (an open dialog), so async
        /// methods awaiting the answer do not count as work under way.
        /// </summary>
        public static Func<bool> WaitsForUser { get; set; }

        /// <summary>
        /// Installs the platform on the calling thread, which becomes the main thread. Each call
        /// starts afresh (new queue, no dialogs); propertiesFile keeps Application.Properties.
        /// </summary>
        public static void Init(string propertiesFile)
        {
            Queue = new MainQueue();
            Queue.Attach();
            MainQueue.WatchHttp();
            Dialogs.Clear();
            OpenedUris.Clear();
            Errors.Clear();
            QuitRequested = false;

            var dir = Path.GetDirectoryName(Path.GetFullPath(propertiesFile));
            Device.PlatformServices = new PlatformServices(Path.Combine(dir, "store"));
            Device.Info = new PhoneInfo();
            Device.SetIdiom(TargetIdiom.Phone);
            DependencyService.RegisterSingleton<IDeserializer>(new PropertiesStore(propertiesFile));
            DependencyService.RegisterSingleton<ISystemResourcesProvider>(new SystemResources());

            MessagingCenter.Unsubscribe<Page, AlertArguments>(s_subscriber, Page.AlertSignalName);
            MessagingCenter.Unsubscribe<Page, ActionSheetArguments>(s_subscriber, Page.ActionSheetSignalName);
            MessagingCenter.Subscribe<Page, AlertArguments>(s_subscriber, Page.AlertSignalName,
                (page, args) => Dialogs.Add(new PageDialog(args)));
            MessagingCenter.Subscribe<Page, ActionSheetArguments>(s_subscriber, Page.ActionSheetSignalName,
                (page, args) => Dialogs.Add(new PageDialog(args)));
        }

        /// <summary>Drains the main-thread queue including due timers; true if it ran anything.</summary>
        public static bool RunPending()
        {
            WatchApplication();
            var ran = false;
            while (Queue.RunPending())
                ran = true;
            return ran;
        }

        /// <summary>
        /// Idle: no queued work or due timer, no HTTP request under way, and no async method under
        /// way unless the user is being waited for (or nothing has happened for 10 s).
        /// </summary>
        public static bool IsIdle
        {
            get
            {
                if (Queue.HasDueWork || MainQueue.HttpInFlight > 0)
                    return false;
                if (Queue.Operations <= 0 || Dialogs.Count > 0 || (WaitsForUser?.Invoke() ?? false))
                    return true;
                return DateTime.UtcNow - Queue.LastActivity > TimeSpan.FromSeconds(10);
            }
        }

        /// <summary>Pumps the queue until it is idle or max has passed.</summary>
        public static void RunUntilIdle(TimeSpan max)
        {
            var end = DateTime.UtcNow + max;
            while (true)
            {
                RunPending();
                if (IsIdle || DateTime.UtcNow >= end)
                    return;
                Queue.WaitForWork(TimeSpan.FromMilliseconds(50));
            }
        }

        static Application s_app;

        /// <summary>
        /// Like the renderers, marks every element of the current application's tree as shown on
        /// the platform (Page.DisplayAlert waits for that before it asks the platform).
        /// </summary>
        static void WatchApplication()
        {
            var app = Application.Current;
            if (app == s_app)
            {
                // Application raises no DescendantAdded for a new MainPage: it is marked when first pumped.
                if (app?.MainPage != null && !app.MainPage.IsPlatformEnabled)
                    foreach (var element in app.Descendants())
                        Enable(element);
                return;
            }
            if (s_app != null)
                s_app.DescendantAdded -= OnDescendantAdded;
            s_app = app;
            if (app == null)
                return;
            app.DescendantAdded += OnDescendantAdded;
            foreach (var element in app.Descendants())
                Enable(element);
        }

        static void OnDescendantAdded(object sender, ElementEventArgs e) => Enable(e.Element);

        static readonly System.Reflection.PropertyInfo s_isPlatformEnabled = typeof(VisualElement).GetProperty("IsPlatformEnabled",
            System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public);

        static void Enable(Element element)
        {
            if (element is VisualElement visual && !visual.IsPlatformEnabled)
                s_isPlatformEnabled.SetValue(visual, true);
        }

        /// <summary>Blocks until work is queued, a timer falls due or max passes.</summary>
        public static void WaitForWork(TimeSpan max) => Queue.WaitForWork(max);

        internal static void Report(Exception ex)
        {
            Errors.Add(ex);
            Console.Error.WriteLine($"[unhandled] {ex}");
        }

        /// <summary>The platform's own resources (none are used by the app).</summary>
        class SystemResources : ISystemResourcesProvider
        {
            public IResourceDictionary GetSystemResources() => new ResourceDictionary();
        }

        /// <summary>A 1080x1920 phone at scaling factor 3, portrait.</summary>
        class PhoneInfo : DeviceInfo
        {
            public PhoneInfo()
            {
                CurrentOrientation = DeviceOrientation.Portrait;
            }

            public override Size PixelScreenSize => new Size(1080, 1920);

            public override Size ScaledScreenSize => new Size(360, 640);

            public override double ScalingFactor => 3;
        }
    }

    /// <summary>An open DisplayAlert (Accept/Cancel) or DisplayActionSheet (Buttons) request.</summary>
    public class PageDialog
    {
        readonly AlertArguments _alert;
        readonly ActionSheetArguments _sheet;

        internal PageDialog(AlertArguments alert)
        {
            _alert = alert;
            Title = alert.Title;
            Message = alert.Message;
            Accept = alert.Accept;
            Cancel = alert.Cancel;
            Buttons = new List<string>();
        }

        internal PageDialog(ActionSheetArguments sheet)
        {
            _sheet = sheet;
            Title = sheet.Title;
            Cancel = sheet.Cancel;
            Destruction = sheet.Destruction;
            Buttons = new List<string>(sheet.Buttons ?? new string[0]);
            IsActionSheet = true;
        }

        public string Title { get; }
        public string Message { get; }
        public string Accept { get; }
        public string Cancel { get; }
        public string Destruction { get; }
        public List<string> Buttons { get; }
        public bool IsActionSheet { get; }

        /// <summary>An alert: ok = accept. An action sheet: ok = destruction, else cancel.</summary>
        public void Answer(bool ok)
        {
            if (_alert != null)
                Close(() => _alert.SetResult(ok));
            else
                Close(() => _sheet.SetResult(ok ? Destruction : Cancel));
        }

        /// <summary>An action sheet: the chosen button.</summary>
        public void Choose(string button) => Close(() => _sheet.SetResult(button));

        void Close(Action setResult)
        {
            PhonePlatform.Dialogs.Remove(this);
            setResult();
        }
    }
}
