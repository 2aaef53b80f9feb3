using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;

#pragma warning disable // Disable all warnings



namespace WeldaLio.Core.WebApi
{
    /// <summary>
    /// 统计数据
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "7.5.6218.39574")]
    [JsonObject(MemberSerialization.OptIn)]
    public class StatisticsDataViewModel 
    {
        /// <summary>
        /// 数据类型
        /// </summary>
        [JsonProperty("ChartDataType", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public ChartDataType ChartDataType { get; set; }
        
        /// <summary>
        /// 图表类型
        /// </summary>
        [JsonProperty("ChartType", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public ChartType ChartType { get; set; }
        
        /// <summary>
        /// 图表颜色
        /// </summary>
        [JsonProperty("ChartColor", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public long ChartColor { get; set; }
        
        /// <summary>
        /// 数据点列表
        /// </summary>
        [JsonProperty("PointsExt", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.ObjectModel.ObservableCollection<SeriesPoint> PointsExt { get; set; }
    }


}

#pragma warning restore  // Enable all warnings
