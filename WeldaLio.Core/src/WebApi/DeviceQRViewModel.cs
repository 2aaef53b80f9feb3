using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;

#pragma warning disable // Disable all warnings



namespace WeldaLio.Core.WebApi
{
    /// <summary>
    /// 设备二维码信息
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "7.5.6218.39574")]
    [JsonObject(MemberSerialization.OptIn)]
    public class DeviceQRViewModel 
    {
        /// <summary>
        /// 设备列表
        /// </summary>
        [JsonProperty("listDevices", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.ObjectModel.ObservableCollection<DeviceQRItem> ListDevices { get; set; }
    }
}
#pragma warning restore  // Enable all warnings
