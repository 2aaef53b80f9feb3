using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;

#pragma warning disable // Disable all warnings



namespace WeldaLio.Core.WebApi
{
    /// <summary>
    /// 增加充值的请求模型
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "7.5.6218.39574")]
    [JsonObject(MemberSerialization.OptIn)]
    public class RechargeAddViewModel 
    {
        /// <summary>
        /// 设备ID
        /// </summary>
        [JsonProperty("NetDeviceId", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public int NetDeviceId { get; set; }
        
        /// <summary>
        /// 卡号
        /// </summary>
        [JsonProperty("CardNo", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string CardNo { get; set; }
        
        /// <summary>
        /// 充值周期
        /// </summary>
        [JsonProperty("Cycle", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public int Cycle { get; set; }
    }
}
#pragma warning restore  // Enable all warnings
