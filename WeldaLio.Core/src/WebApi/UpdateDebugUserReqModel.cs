using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;

#pragma warning disable // Disable all warnings



namespace WeldaLio.Core.WebApi
{
    /// <summary>
    /// 添加调试用户请求模型
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "7.5.6218.39574")]
    [JsonObject(MemberSerialization.OptIn)]
    public class UpdateDebugUserReqModel 
    {
        /// <summary>
        /// 公司ID
        /// </summary>
        [JsonProperty("CompanyId", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public int CompanyId { get; set; }
        
        /// <summary>
        /// 用户名
        /// </summary>
        [JsonProperty("UserName", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string UserName { get; set; }
        
        /// <summary>
        /// 是否启用Debug菜单
        /// </summary>
        [JsonProperty("EnableDebug", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public bool EnableDebug { get; set; }
    }


}

#pragma warning restore  // Enable all warnings
