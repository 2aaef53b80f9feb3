using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;

#pragma warning disable // Disable all warnings



namespace WeldaLio.Core.WebApi
{
    /// <summary>
    /// 更改报警代码对应的语言请求模型
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "7.5.6218.39574")]
    [JsonObject(MemberSerialization.OptIn)]
    public class UpdateAlarmNameSettingReqModel2 
    {
        /// <summary>
        /// 名称
        /// </summary>
        [JsonProperty("Name", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Name { get; set; }
        
        /// <summary>
        /// 报警信息列表
        /// </summary>
        [JsonProperty("ListItems", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.ObjectModel.ObservableCollection<UpdateAlarmNameSettingReqAlarmLevel2> ListItems { get; set; }
    }
}
#pragma warning restore  // Enable all warnings
