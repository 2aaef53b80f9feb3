using Xamarin.Forms;

namespace WeldaLio.Core.XamarinExtension
{
    public static class DeviceExt
    {
        /// <summary>
        /// The value for the running platform: iOS, Android, or winPhone for any other.
        /// </summary>
        public static T OnPlatform<T>(T iOS, T android, T winPhone)
        {
            switch (Device.RuntimePlatform)
            {
                case Device.iOS:
                    return iOS;
                case Device.Android:
                    return android;
                default:
                    return winPhone;
            }
        }
    }
}
