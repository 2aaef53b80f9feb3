using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Resources;

namespace WeldaLio.Core.Properties
{
    /// <summary>
    /// The app's texts and bundled images. Texts are kept in the table below; each image is an
    /// embedded PNG, Properties/Images/{name}.png, read as bytes. ResourceManager serves both by
    /// name (GetString / GetObject) and answers null for an unknown name.
    /// </summary>
    public class Resources
    {
        private static readonly Dictionary<string, string> Strings = new Dictionary<string, string>
        {
            {"WorkStatus_Offline", "离线"},
            {"WorkStatus_PowerOff", "关机"},
            {"WorkStatus_PowerOn", "待机"},
            {"WorkStatus_Working", "运行"},
            {"WorkStatus_UnKnow", "未知"},
        };

        public static ResourceManager ResourceManager { get; } = new TableResourceManager();

        /// <summary>
        /// The texts have one language, so the culture changes nothing.
        /// </summary>
        public static CultureInfo Culture { get; set; }

        public static byte[] alarm_error => GetImage(nameof(alarm_error));
        public static byte[] alarm_warn => GetImage(nameof(alarm_warn));
        public static byte[] alarm_info => GetImage(nameof(alarm_info));
        public static byte[] device_1 => GetImage(nameof(device_1));
        public static byte[] device_2 => GetImage(nameof(device_2));
        public static byte[] device_3 => GetImage(nameof(device_3));
        public static byte[] device_4 => GetImage(nameof(device_4));
        public static byte[] device_5 => GetImage(nameof(device_5));
        public static byte[] device_6 => GetImage(nameof(device_6));
        public static byte[] device_7 => GetImage(nameof(device_7));

        private static byte[] GetImage(string name)
        {
            using (var stream = typeof(Resources).GetTypeInfo().Assembly
                       .GetManifestResourceStream($"WeldaLio.Core.Properties.Images.{name}.png"))
            {
                if (stream == null)
                {
                    return null;
                }

                var memory = new MemoryStream();
                stream.CopyTo(memory);
                return memory.ToArray();
            }
        }

        private class TableResourceManager : ResourceManager
        {
            public override string GetString(string name, CultureInfo culture)
            {
                return name != null && Strings.TryGetValue(name, out var text) ? text : null;
            }

            public override object GetObject(string name, CultureInfo culture)
            {
                return (object) GetString(name, culture) ?? (name == null ? null : GetImage(name));
            }
        }
    }
}
