using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;

#pragma warning disable // Disable all warnings



namespace WeldaLio.Core.WebApi
{
    /// <summary>
    /// 设备信息(OEM/公司)
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "7.5.6218.39574")]
    [JsonObject(MemberSerialization.OptIn)]
    public class AdminDeviceInfo 
    {
        /// <summary>
        /// 设备IMEI
        /// </summary>
        [JsonProperty("IMEI", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string IMEI { get; set; }
        
        /// <summary>
        /// 设备SIM卡IMEI
        /// </summary>
        [JsonProperty("USIMIMEI", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string USIMIMEI { get; set; }
        
        /// <summary>
        /// 设备OEM公司名
        /// </summary>
        [JsonProperty("OEM", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string OEM { get; set; }
        
        /// <summary>
        /// 设备名
        /// </summary>
        [JsonProperty("equipmentName", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string EquipmentName { get; set; }
        
        /// <summary>
        /// 设备所在车间
        /// </summary>
        [JsonProperty("workshop", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Workshop { get; set; }
        
        /// <summary>
        /// 出厂日期
        /// </summary>
        [JsonProperty("productionDate", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Nullable<System.DateTime> ProductionDate { get; set; }
        
        /// <summary>
        /// 出货日期
        /// </summary>
        [JsonProperty("shippedDate", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Nullable<System.DateTime> ShippedDate { get; set; }
        
        /// <summary>
        /// 开始使用(配置后中台会返回第一次在线的时间作为第一次使用时间)
        /// </summary>
        [JsonProperty("activationDate", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Nullable<System.DateTime> ActivationDate { get; set; }
        
        /// <summary>
        /// 设备状态（Shipped: 出货状态 DataCollection:数据收集状态 AITraining：AI训练状态 AIWorking：AI工作状态
        /// </summary>
        [JsonProperty("status", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public DeviceType Status { get; set; }
        
        /// <summary>
        /// 设备工作状态（运行/待机/离线）
        /// </summary>
        [JsonProperty("workStatus", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public DeviceWorkStatus WorkStatus { get; set; }
        
        /// <summary>
        /// 设备报警状态（None:正常 1-3报警级别）
        /// </summary>
        [JsonProperty("alarmStatus", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public DeviceAlarmStatus AlarmStatus { get; set; }
        
        /// <summary>
        /// 设备固件版本号
        /// </summary>
        [JsonProperty("osVer", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Nullable<int> OsVer { get; set; }
        
        /// <summary>
        /// GPS信息
        /// </summary>
        [JsonProperty("gpsInfo", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string GpsInfo { get; set; }
    }
}
#pragma warning restore  // Enable all warnings
