using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;

#pragma warning disable // Disable all warnings



namespace WeldaLio.Core.WebApi
{
    /// <summary>
    /// 任务查询请求模型
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "7.5.6218.39574")]
    [JsonObject(MemberSerialization.OptIn)]
    public class DeviceTaskReqModel : DeviceReqModel
    {
        /// <summary>
        /// 请求的设备ID
        /// </summary>
        [JsonProperty("NetDeviceId", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public int NetDeviceId { get; set; }
    }

}

#pragma warning restore  // Enable all warnings
