using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;

#pragma warning disable // Disable all warnings



namespace WeldaLio.Core.WebApi
{
    /// <summary>
    /// 检验充值卡号的请求模型
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "7.5.6218.39574")]
    [JsonObject(MemberSerialization.OptIn)]
    public class RechargeCardnoViewModel 
    {
        /// <summary>
        /// 卡号
        /// </summary>
        [JsonProperty("CardNo", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string CardNo { get; set; }
        
        /// <summary>
        /// 密码，暂时没用，传空字符串
        /// </summary>
        [JsonProperty("Password", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Password { get; set; }
    }
}
#pragma warning restore  // Enable all warnings
