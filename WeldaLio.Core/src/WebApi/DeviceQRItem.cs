using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;

#pragma warning disable // Disable all warnings



namespace WeldaLio.Core.WebApi
{
    /// <summary>
    /// 设备
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "7.5.6218.39574")]
    [JsonObject(MemberSerialization.OptIn)]
    public class DeviceQRItem 
    {
        /// <summary>
        /// IMEI
        /// </summary>
        [JsonProperty("IMEI", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string IMEI { get; set; }

        /// <summary>
        /// 激活码
        /// </summary>
        [JsonProperty("activationCode", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ActivationCode { get; set; }
    }
}
#pragma warning restore  // Enable all warnings
