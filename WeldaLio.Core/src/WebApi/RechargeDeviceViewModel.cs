using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;

#pragma warning disable // Disable all warnings



namespace WeldaLio.Core.WebApi
{
    /// <summary>
    /// 充值设备
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "7.5.6218.39574")]
    [JsonObject(MemberSerialization.OptIn)]
    public class RechargeDeviceViewModel 
    {
        /// <summary>
        /// 设备ID
        /// </summary>
        [JsonProperty("NetDeviceId", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public int NetDeviceId { get; set; }
        
        /// <summary>
        /// 铭牌号
        /// </summary>
        [JsonProperty("NetDeviceName", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string NetDeviceName { get; set; }
        
        /// <summary>
        /// 过期日期
        /// </summary>
        [JsonProperty("ExpireDate", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Nullable<System.DateTime> ExpireDate { get; set; } 
    }
}
#pragma warning restore  // Enable all warnings
