using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;

#pragma warning disable // Disable all warnings



namespace WeldaLio.Core.WebApi
{
    /// <summary>
    /// 任务详情
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "7.5.6218.39574")]
    [JsonObject(MemberSerialization.OptIn)]
    public class DeviceCurTaskInfo : DeviceBaseTaskInfo
    {
        /// <summary>
        /// 已生产
        /// </summary>
        [JsonProperty("ProduceCount", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public int ProduceCount { get; set; }
        
        /// <summary>
        /// 生产周期(单位ms)
        /// </summary>
        [JsonProperty("ProductionCycle", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public int ProductionCycle { get; set; }
    }
}
#pragma warning restore  // Enable all warnings
