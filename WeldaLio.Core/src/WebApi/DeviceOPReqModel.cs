using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;

#pragma warning disable // Disable all warnings



namespace WeldaLio.Core.WebApi
{
    /// <summary>
    /// 公司设备操作请求模型
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "7.5.6218.39574")]
    [JsonObject(MemberSerialization.OptIn)]
    public class DeviceOPReqModel 
    {
        /// <summary>
        /// 公司ID
        /// </summary>
        [JsonProperty("CompanyId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Nullable<int> CompanyId { get; set; }
        
        /// <summary>
        /// 设备ID
        /// </summary>
        [JsonProperty("Imei", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Imei { get; set; }
    }


}

#pragma warning restore  // Enable all warnings
