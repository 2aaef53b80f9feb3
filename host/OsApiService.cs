// Stand-in for the phone's platform API (IOsApiService on Android): orientation, status bar, app icon,
// screen size, SD-card files and the page-view log are kept by the host; alias and close are printed.
// The three tag members are in OsApiService.Tags.cs (through the push binding).
using System;
using System.Collections.Generic;
using System.IO;
using WeldaLio.Core.Interfaces;
using WeldaLio.FormsPlatform;
using Xamarin.Forms;

namespace WeldaLio.Host
{
    public partial class OsApiService : IOsApiService
    {
        readonly string _sdCard;

        public OsApiService(string dataDir)
        {
            _sdCard = Path.Combine(dataDir, "sdcard");
        }

        public ScreenOrientation CurrentOrientation { get; set; } = ScreenOrientation.Portrait;

        public bool StatusBarVisible { get; private set; } = true;

        public IconType? Icon { get; private set; }

        /// <summary>Begin/End page-view calls in order, e.g. "begin LoginViewModel".</summary>
        public List<string> PageViews { get; } = new List<string>();

        public int ScreenWidth => (int)Device.Info.PixelScreenSize.Width;

        public int ScreenHeight => (int)Device.Info.PixelScreenSize.Height;

        public void CloseApplication()
        {
            Console.WriteLine("[app closed]");
            PhonePlatform.QuitRequested = true;
        }

        public void HideStatusBar() => StatusBarVisible = false;

        public void ShowStatusBar() => StatusBarVisible = true;

        public void ChangeIcon(IconType type) => Icon = type;

        public void SetDeviceAlias(string alias, string typeName) => Console.WriteLine($"[push alias] {typeName}: {alias}");

        public void BeginLogPageView(string name) => PageViews.Add("begin " + name);

        public void EndLogPageView(string name) => PageViews.Add("end " + name);

        /// <summary>path is relative to the SD card's root (the data folder's sdcard/).</summary>
        public void SaveToSDCard(string path, string content)
        {
            var file = Path.Combine(_sdCard, path.TrimStart('/'));
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            File.WriteAllText(file, content);
        }
    }
}
