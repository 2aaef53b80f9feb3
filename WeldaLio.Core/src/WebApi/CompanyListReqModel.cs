using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;

#pragma warning disable // Disable all warnings



namespace WeldaLio.Core.WebApi
{
    /// <summary>
    /// 公司列表请求模型
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "7.5.6218.39574")]
    [JsonObject(MemberSerialization.OptIn)]
    public class CompanyListReqModel 
    {
        /// <summary>
        /// 是否包含CEO名称
        /// </summary>
        [JsonProperty("isIncludeCEOName", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public bool IsIncludeCEOName { get; set; }
        
        [JsonProperty("CompanyType", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public CompanyTypeEnum CompanyType { get; set; }
    }
}
#pragma warning restore  // Enable all warnings
