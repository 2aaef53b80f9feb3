/*
 * Declares platform services for a timer callback, the runtime platform name, and opening a URL.
 */
using System;
using Xamarin.Forms;

namespace WeldaLio.Core.Interfaces
{
    interface IDeviceService
    {
        void StartTimer(TimeSpan interval, Func<bool> callback);

        string RuntimePlatform { get;}

        void OpenUrl(string url);
    }
}
