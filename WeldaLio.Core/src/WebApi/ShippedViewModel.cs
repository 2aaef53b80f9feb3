using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;

#pragma warning disable // Disable all warnings



namespace WeldaLio.Core.WebApi
{
    /// <summary>
    /// 出货信息
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "7.5.6218.39574")]
    [JsonObject(MemberSerialization.OptIn)]
    public class ShippedViewModel 
    {
        /// <summary>
        /// 下载地址
        /// </summary>
        [JsonProperty("DevInfoUrl", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string DevInfoUrl { get; set; }
        
        /// <summary>
        /// 公司列表
        /// </summary>
        [JsonProperty("Companies", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.ObjectModel.ObservableCollection<CompanyInfo> Companies { get; set; }
    }
}
#pragma warning restore  // Enable all warnings
