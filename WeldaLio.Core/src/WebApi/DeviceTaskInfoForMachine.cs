using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;

#pragma warning disable // Disable all warnings



namespace WeldaLio.Core.WebApi
{
    /// <summary>
    /// 任务详情(设备端)
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "7.5.6218.39574")]
    [JsonObject(MemberSerialization.OptIn)]
    public class DeviceTaskInfoForMachine  : DeviceBaseTaskInfo
    {
        /// <summary>
        /// 任务状态
        /// </summary>
        [JsonProperty("TaskStatus", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public TaskStatusEnum TaskStatus { get; set; }
        
        /// <summary>
        /// 已生产
        /// </summary>
        [JsonProperty("ProduceCount", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public int ProduceCount { get; set; }
    }


}

#pragma warning restore  // Enable all warnings
