using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;

#pragma warning disable // Disable all warnings



namespace WeldaLio.Core.WebApi
{
    /// <summary>
    /// 创建公司的请求模型
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "7.5.6218.39574")]
    [JsonObject(MemberSerialization.OptIn)]
    public class CreateNewCompanyViewModel 
    {
        /// <summary>
        /// 公司名称
        /// </summary>
        [JsonProperty("CompanyName", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string CompanyName { get; set; }
        
        /// <summary>
        /// 公司类型
        /// </summary>
        [JsonProperty("CompanyType", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public CompanyTypeEnum CompanyType { get; set; }
        
        /// <summary>
        /// 公司电话
        /// </summary>
        [JsonProperty("PhoneNumber", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string PhoneNumber { get; set; }
        
        /// <summary>
        /// 显示名称
        /// </summary>
        [JsonProperty("DispalyName", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string DispalyName { get; set; }
        
        /// <summary>
        /// 时区
        /// </summary>
        [JsonProperty("Timezone", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public int Timezone { get; set; }
        
        /// <summary>
        /// 公司全称
        /// </summary>
        [JsonProperty("CompanyFullName", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string CompanyFullName { get; set; }
        
        /// <summary>
        /// 上层的OEM公司
        /// </summary>
        [JsonProperty("OemCompanyId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Nullable<int> OemCompanyId { get; set; }
    }


}

#pragma warning restore  // Enable all warnings
