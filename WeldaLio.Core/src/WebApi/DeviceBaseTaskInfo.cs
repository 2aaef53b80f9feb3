using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;

#pragma warning disable // Disable all warnings



namespace WeldaLio.Core.WebApi
{
    /// <summary>
    /// 任务基本信息
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "7.5.6218.39574")]
    [JsonObject(MemberSerialization.OptIn)]
    public class DeviceBaseTaskInfo 
    {
        /// <summary>
        /// 任务ID
        /// </summary>
        [JsonProperty("TaskId", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public int TaskId { get; set; }
        
        /// <summary>
        /// 订单编号
        /// </summary>
        [JsonProperty("OrderNo", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string OrderNo { get; set; }
        
        /// <summary>
        /// 产品名称
        /// </summary>
        [JsonProperty("ProductName", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ProductName { get; set; }
        
        /// <summary>
        /// 产品图号
        /// </summary>
        [JsonProperty("ProductDrawingNo", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ProductDrawingNo { get; set; }
        
        /// <summary>
        /// 模具编号
        /// </summary>
        [JsonProperty("DieID", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string DieID { get; set; }
        
        /// <summary>
        /// 产品材质
        /// </summary>
        [JsonProperty("MaterialModel", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string MaterialModel { get; set; }
        
        /// <summary>
        /// 计划生产
        /// </summary>
        [JsonProperty("PlanCount", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public int PlanCount { get; set; }
    }
}
#pragma warning restore  // Enable all warnings
