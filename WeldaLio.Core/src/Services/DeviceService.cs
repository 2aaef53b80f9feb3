using System;
using WeldaLio.Core.Interfaces;
using Xamarin.Forms;

namespace WeldaLio.Core.Services
{
    /// <summary>
    /// Timer, platform name and URL opening of Xamarin.Forms' Device.
    /// </summary>
    class DeviceService : IDeviceService
    {
        public string RuntimePlatform => Device.RuntimePlatform;

        public void StartTimer(TimeSpan interval, Func<bool> callback)
        {
            Device.StartTimer(interval, callback);
        }

        public void OpenUrl(string url)
        {
            Device.OpenUri(new Uri(url));
        }
    }
}
