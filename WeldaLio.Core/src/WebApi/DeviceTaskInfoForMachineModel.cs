using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;

#pragma warning disable // Disable all warnings



namespace WeldaLio.Core.WebApi
{
    /// <summary>
    /// 设备最新任务信息
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "7.5.6218.39574")]
    [JsonObject(MemberSerialization.OptIn)]
    public class DeviceTaskInfoForMachineModel 
    {
        /// <summary>
        /// 生产状况
        /// </summary>
        [JsonProperty("WorkStatus", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public DeviceWorkStatus WorkStatus { get; set; }
        
        /// <summary>
        /// 机台名称
        /// </summary>
        [JsonProperty("EquipmentName", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string EquipmentName { get; set; }
        
        /// <summary>
        /// 物料异常
        /// </summary>
        [JsonProperty("CallStatus", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public int CallStatus { get; set; }
        
        /// <summary>
        /// 当前产品生产周期(s)
        /// </summary>
        [JsonProperty("ProductionCycle", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public int ProductionCycle { get; set; }
        
        /// <summary>
        /// 下次预计保养时间
        /// </summary>
        [JsonProperty("NextMonthMaintenance", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTime NextMonthMaintenance { get; set; }
        
        /// <summary>
        /// 综合OEE
        /// </summary>
        [JsonProperty("OEEMain", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public double OEEMain { get; set; }

        /// <summary>
        /// OEE可用率
        /// </summary>
        [JsonProperty("OEEAvailability", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public double OEEAvailability { get; set; }

        /// <summary>
        /// OEE性能
        /// </summary>
        [JsonProperty("OEEPerformance", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public double OEEPerformance { get; set; }

        /// <summary>
        /// OEE质量
        /// </summary>
        [JsonProperty("OEEQuality", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public double OEEQuality { get; set; }

        /// <summary>
        /// 当前和下次任务信息
        /// </summary>
        [JsonProperty("ListTaskInfo", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.ObjectModel.ObservableCollection<DeviceTaskInfoForMachine> ListTaskInfo { get; set; }
    }
}
#pragma warning restore  // Enable all warnings
