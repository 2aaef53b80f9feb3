using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;

#pragma warning disable // Disable all warnings



namespace WeldaLio.Core.WebApi
{
    /// <summary>
    /// 检查充值卡号返回信息
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "7.5.6218.39574")]
    [JsonObject(MemberSerialization.OptIn)]
    public class RechargeInfoViewModel 
    {
        /// <summary>
        /// 设备列表
        /// </summary>
        [JsonProperty("DeviceList", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.ObjectModel.ObservableCollection<RechargeDeviceViewModel> DeviceList { get; set; }
        
        /// <summary>
        /// 充值卡号
        /// </summary>
        [JsonProperty("CardNo", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string CardNo { get; set; }
        
        /// <summary>
        /// 充值周期(月)
        /// </summary>
        [JsonProperty("ExpireMonth", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public int ExpireMonth { get; set; }
        
        /// <summary>
        /// 充值卡号状态
        /// </summary>
        [JsonProperty("CardNoStatus", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public CardnoStatus CardNoStatus { get; set; } 
    }
}
#pragma warning restore  // Enable all warnings
