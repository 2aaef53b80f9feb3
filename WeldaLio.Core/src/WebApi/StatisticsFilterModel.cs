using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;

#pragma warning disable // Disable all warnings



namespace WeldaLio.Core.WebApi
{
    /// <summary>
    /// 统计查询条件
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "7.5.6218.39574")]
    [JsonObject(MemberSerialization.OptIn)]
    public class StatisticsFilterModel 
    {
        /// <summary>
        /// 模具名称
        /// </summary>
        [JsonProperty("dieName", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string DieName { get; set; }
        
        /// <summary>
        /// 设备ID
        /// </summary>
        [JsonProperty("netDeviceId", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public int NetDeviceId { get; set; }
        
        /// <summary>
        /// 班次
        /// </summary>
        [JsonProperty("shiftsNo", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public ShiftsNoEnum ShiftsNo { get; set; }
        
        [JsonProperty("filterType", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public DateFilterType FilterType { get; set; }
    }
}
#pragma warning restore  // Enable all warnings
