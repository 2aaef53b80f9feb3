using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;

#pragma warning disable // Disable all warnings



namespace WeldaLio.Core.WebApi
{
    /// <summary>
    /// 报警列表里的每一项
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "7.5.6218.39574")]
    [JsonObject(MemberSerialization.OptIn)]
    public class UpdateAlarmNameSettingReqAlarmLevel2 
    {
        /// <summary>
        /// 报警默认序号
        /// </summary>
        [JsonProperty("index", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public int Index { get; set; }
        
        /// <summary>
        /// 报警等级
        /// </summary>
        [JsonProperty("level", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public DeviceAlarmStatus Level { get; set; }
        
        /// <summary>
        /// 注释
        /// </summary>
        [JsonProperty("comment", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Comment { get; set; }
    }
}
#pragma warning restore  // Enable all warnings
