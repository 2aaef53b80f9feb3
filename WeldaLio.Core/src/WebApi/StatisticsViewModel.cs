using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;

#pragma warning disable // Disable all warnings



namespace WeldaLio.Core.WebApi
{
    /// <summary>
    /// 统计查询结果
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "7.5.6218.39574")]
    [JsonObject(MemberSerialization.OptIn)]
    public class StatisticsViewModel 
    {
        /// <summary>
        /// 模具名称列表
        /// </summary>
        [JsonProperty("listDieName", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.ObjectModel.ObservableCollection<string> ListDieName { get; set; }
        
        /// <summary>
        /// 铭牌号列表
        /// </summary>
        [JsonProperty("listEquipmentName", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.ObjectModel.ObservableCollection<string> ListEquipmentName { get; set; }
        
        /// <summary>
        /// 数据集列表
        /// </summary>
        [JsonProperty("listSeries", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.ObjectModel.ObservableCollection<StatisticsDataViewModel> ListSeries { get; set; }
    }
}
#pragma warning restore  // Enable all warnings
