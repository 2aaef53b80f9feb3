using WeldaLio.Core.ViewModels;
using System;
using System.Collections.Generic;

using Xamarin.Forms;

using System.CodeDom.Compiler;
using Newtonsoft.Json;


namespace WeldaLio.Core.WebApi
{
    [JsonObject(MemberSerialization.OptIn)]
    [GeneratedCode("NJsonSchema", "7.5.6218.39574")]
    public class DeviceDetailsParamItemHistoryItemViewModel
    {
        public Dictionary<string, string> DictMapValue { get; set; }
        public string AllowUserFullName
        {
            get
            {
                if (!string.IsNullOrEmpty(AllowUser))
                {
                    return AllowUser;
                }
                else
                {
                    return "[未授权]";
                }
            }
        }
        public string UserAndVal
        {
            get
            {
                if (DictMapValue != null && ParamVal != null && DictMapValue.ContainsKey(ParamVal))
                {
                    return DictMapValue[ParamVal];
                }
                else
                {
                    return ParamVal;
                }
            }
        }

        [JsonProperty("id", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public int Id { get; set; }

        [JsonProperty("updateTime", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public DateTime UpdateTime { get; set; }

        [JsonProperty("allowUser", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string AllowUser { get; set; }

        [JsonProperty("paramVal", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ParamVal { get; set; }
    }

}
