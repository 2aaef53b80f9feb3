using System;
using System.Collections.Generic;
using System.Globalization;
using WeldaLio.Core.Interfaces;
using WeldaLio.Core.WebApi;
using Xamarin.Forms;

namespace WeldaLio.Core.Services
{
    /// <summary>
    /// Settings kept in Application.Current.Properties under the property names. Unset values read
    /// as their defaults (AppConfiguration as ""); Save writes them through SavePropertiesAsync.
    /// </summary>
    public class LocalSettingService : ILocalSettingService
    {
        /// <summary>
        /// Read on every access, so the service can be created before the Forms application.
        /// </summary>
        private IDictionary<string, object> Properties => Application.Current.Properties;

        public object this[string key]
        {
            get { return Properties.TryGetValue(key, out var value) ? value : null; }
            set { Properties[key] = value; }
        }

        public string Token
        {
            get { return GetValue(nameof(Token), string.Empty); }
            set { Properties[nameof(Token)] = value; }
        }

        public string UserName
        {
            get { return GetValue(nameof(UserName), string.Empty); }
            set { Properties[nameof(UserName)] = value; }
        }

        /// <summary>
        /// Stored as ticks, so the value reads back the same whatever the properties store does
        /// with dates. Null removes the key.
        /// </summary>
        public DateTime? LastSplashDateTime
        {
            get
            {
                var value = this[nameof(LastSplashDateTime)];
                if (value == null)
                    return null;
                return new DateTime(Convert.ToInt64(value, CultureInfo.InvariantCulture));
            }
            set
            {
                if (value == null)
                    Properties.Remove(nameof(LastSplashDateTime));
                else
                    Properties[nameof(LastSplashDateTime)] = value.Value.Ticks;
            }
        }

        public CustomAppType AppType
        {
            get { return GetValue(nameof(AppType), CustomAppType.Default); }
            set { Properties[nameof(AppType)] = (int) value; }
        }

        public IconType AppIconType
        {
            get { return GetValue(nameof(AppIconType), IconType.GALRITIA); }
            set { Properties[nameof(AppIconType)] = (int) value; }
        }

        public bool EnableUMAnalytics
        {
            get { return GetValue(nameof(EnableUMAnalytics), false); }
            set { Properties[nameof(EnableUMAnalytics)] = value; }
        }

        /// <summary>
        /// JSON of the server's app configuration; "" until it was fetched.
        /// </summary>
        public string AppConfiguration
        {
            get { return GetValue(nameof(AppConfiguration), string.Empty); }
            set { Properties[nameof(AppConfiguration)] = value; }
        }

        public string AppTitleName
        {
            get { return GetValue(nameof(AppTitleName), string.Empty); }
            set { Properties[nameof(AppTitleName)] = value; }
        }

        public void Save()
        {
            Application.Current.SavePropertiesAsync();
        }

        /// <summary>
        /// Enums are stored as numbers; a stored value of another primitive type (as a properties
        /// file may give back) is converted.
        /// </summary>
        private T GetValue<T>(string key, T defaultValue)
        {
            var value = this[key];
            if (value == null)
                return defaultValue;
            if (value is T typed)
                return typed;
            if (typeof(T).IsEnum)
                return (T) Enum.ToObject(typeof(T), Convert.ToInt32(value, CultureInfo.InvariantCulture));
            return (T) Convert.ChangeType(value, typeof(T), CultureInfo.InvariantCulture);
        }
    }
}
