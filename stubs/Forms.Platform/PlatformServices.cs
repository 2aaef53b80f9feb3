// Stand-in for the phone's Xamarin.Forms platform services (Device.PlatformServices): Android,
// work on the host's main-thread queue, fixed font sizes, OpenUri printed, no native measuring.
using System;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace WeldaLio.FormsPlatform
{
    class PlatformServices : IPlatformServices
    {
        static readonly HttpClient s_http = new HttpClient();
        readonly string _storeDir;

        public PlatformServices(string storeDir)
        {
            _storeDir = storeDir;
        }

        public bool IsInvokeRequired => Thread.CurrentThread != PhonePlatform.Queue.Thread;

        public string RuntimePlatform => Device.Android;

        /// <summary>
        /// Always Light, unlike Android, which reports whether the device is set to a dark or light
        /// theme.
        /// </summary>
        public OSAppTheme RequestedTheme => OSAppTheme.Light;

        public void BeginInvokeOnMainThread(Action action) => PhonePlatform.Queue.Enqueue(action);

        public void StartTimer(TimeSpan interval, Func<bool> callback) => PhonePlatform.Queue.AddTimer(interval, callback);

        public Ticker CreateTicker() => new QueueTicker();

        public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();

        public string GetHash(string input) => GetMD5Hash(input);

        public string GetMD5Hash(string input)
        {
            using (var md5 = MD5.Create())
                return string.Concat(md5.ComputeHash(Encoding.UTF8.GetBytes(input)).Select(b => b.ToString("x2")));
        }

        public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes)
        {
            switch (size)
            {
                case NamedSize.Micro: return 10;
                case NamedSize.Small:
                case NamedSize.Caption: return 12;
                case NamedSize.Medium:
                case NamedSize.Subtitle: return 16;
                case NamedSize.Large:
                case NamedSize.Header: return 20;
                case NamedSize.Title: return 24;
                default: return 14;
            }
        }

        /// <summary>
        /// Color.Default for every name, where Android looks the name up among the platform's own
        /// colors.
        /// </summary>
        public Color GetNamedColor(string name) => Color.Default;

        public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken) => s_http.GetStreamAsync(uri, cancellationToken);

        public IIsolatedStorageFile GetUserStoreForApplication() => new StoreDirectory(_storeDir);

        /// <summary>
        /// The URI is recorded and printed instead of being handed to another app to open, as
        /// Android does.
        /// </summary>
        public void OpenUriAction(Uri uri)
        {
            PhonePlatform.OpenedUris.Add(uri);
            Console.WriteLine($"[open uri] {uri}");
        }

        public void QuitApplication() => PhonePlatform.QuitRequested = true;

        /// <summary>
        /// Every view's native size is 0 by 0 here, where Android measures the renderer's native
        /// view.
        /// </summary>
        public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint) => new SizeRequest(new Size(0, 0));

        /// <summary>Animation ticks, every 16 ms on the main-thread queue while enabled.</summary>
        class QueueTicker : Ticker
        {
            bool _enabled;

            protected override void EnableTimer()
            {
                _enabled = true;
                PhonePlatform.Queue.AddTimer(TimeSpan.FromMilliseconds(16), () =>
                {
                    if (_enabled)
                        SendSignals();
                    return _enabled;
                });
            }

            protected override void DisableTimer() => _enabled = false;
        }

        /// <summary>The app's private storage: a folder beside the properties file.</summary>
        class StoreDirectory : IIsolatedStorageFile
        {
            readonly string _root;

            public StoreDirectory(string root)
            {
                _root = root;
                Directory.CreateDirectory(root);
            }

            string Full(string path) => Path.Combine(_root, path);

            public Task CreateDirectoryAsync(string path) => Task.FromResult(Directory.CreateDirectory(Full(path)));

            public Task<bool> GetDirectoryExistsAsync(string path) => Task.FromResult(Directory.Exists(Full(path)));

            public Task<bool> GetFileExistsAsync(string path) => Task.FromResult(File.Exists(Full(path)));

            public Task<DateTimeOffset> GetLastWriteTimeAsync(string path) => Task.FromResult(new DateTimeOffset(File.GetLastWriteTimeUtc(Full(path))));

            public Task<Stream> OpenFileAsync(string path, FileMode mode, FileAccess access) => OpenFileAsync(path, mode, access, FileShare.Read);

            public Task<Stream> OpenFileAsync(string path, FileMode mode, FileAccess access, FileShare share) =>
                Task.FromResult<Stream>(new FileStream(Full(path), mode, access, share));
        }
    }
}
