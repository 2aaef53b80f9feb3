using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;

#pragma warning disable // Disable all warnings



namespace WeldaLio.Core.WebApi
{
    /// <summary>
    /// 更改参数名的请求模型
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "7.5.6218.39574")]
    [JsonObject(MemberSerialization.OptIn)]
    public class UpdateParamNameReqModel 
    {
        /// <summary>
        /// 公司ID（目前是OEM ID）
        /// </summary>
        [JsonProperty("CompanyId", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public int CompanyId { get; set; }
        
        /// <summary>
        /// 修改后的参数字典
        /// </summary>
        [JsonProperty("dictModel", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.Dictionary<string, string> DictModel { get; set; }
    
    }


}

#pragma warning restore  // Enable all warnings
