using System;
using System.CodeDom.Compiler;

using WeldaLio.Core.WebApi;
using Newtonsoft.Json;
using Xamarin.Forms;

namespace WeldaLio.Core.WebApi
{
    [JsonObject(MemberSerialization.OptIn)]
    [GeneratedCode("NJsonSchema", "7.5.6218.39574")]
    public class DeviceAlarmInfoHistory
    {
        public ImageSource AlarmIcon { get { return DeviceAlarmInfo.GetAlarmIcon(AlarmStatus); } }

        public string AlarmText
        {
            get
            {
                if (string.IsNullOrEmpty(AlarmMsg))
                {
                    return DeviceAlarmInfo.GetAlarmText(AlarmIndex);
                }
                else
                {
                    return AlarmMsg;
                }
            }
        }

        [JsonProperty("AlarmStatus", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public DeviceAlarmStatus AlarmStatus { get; set; }

        [JsonProperty("UpdateDateTime", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public DateTime UpdateDateTime { get; set; }

        [JsonProperty("AlarmIndex", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public int AlarmIndex { get; set; }

        [JsonProperty("AlarmMsg", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string AlarmMsg { get; set; }
    }
}
