using WeldaLio.Core.Properties;
using WeldaLio.Core.XamarinExtension;
using WeldaLio.Utilily.Ext;
using System;
using Xamarin.Forms;
using System.CodeDom.Compiler;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Dynamic;

namespace WeldaLio.Core.WebApi
{
    [JsonObject(MemberSerialization.OptIn)]
    [GeneratedCode("NJsonSchema", "7.5.6218.39574")]

    public class DeviceAlarmInfo
    {

        public ImageSource AlarmIcon { get { return GetAlarmIcon(AlarmStatus); } }

        public string AlarmText
        {
            get
            {
                if (string.IsNullOrEmpty(AlarmMsg))
                {
                    return GetAlarmText(AlarmIndex);
                }
                else
                {
                    return AlarmMsg;
                }
            }
        }
        public string DruationTimeText { get { return DruationTime.ToDurationString(); } }

        public static ImageSource GetAlarmIcon(DeviceAlarmStatus status)
        {
            switch (status)
            {
                case DeviceAlarmStatus.Error:
                    return Resources.alarm_error.FromBytes();
                case DeviceAlarmStatus.Warn:
                    return Resources.alarm_warn.FromBytes();
                case DeviceAlarmStatus.Info:
                    return Resources.alarm_info.FromBytes();
                default:
                    return null;
            }
        }

        public static string GetAlarmText(int index)
        {
            return Resources.ResourceManager.GetString(
                $"alarmmsg_{index}",
                Resources.Culture);
        }

        [JsonProperty("AlarmStatus", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public DeviceAlarmStatus AlarmStatus { get; set; }

        [JsonProperty("AlarmIndex", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public int AlarmIndex { get; set; }

        [JsonProperty("DruationTime", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public System.TimeSpan DruationTime { get; set; }

        [JsonProperty("AlarmMsg", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string AlarmMsg { get; set; }

    }

}
