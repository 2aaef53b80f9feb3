using System;
using System.Text;
using WeldaLio.Core.Properties;
using Microcharts;
using SkiaSharp;
using WeldaLio.Core.WebApi;
using System.CodeDom.Compiler;
using Newtonsoft.Json;
using System.Collections.ObjectModel;
using Newtonsoft.Json.Converters;

namespace WeldaLio.Core.WebApi
{
    [JsonObject(MemberSerialization.OptIn)]
    [GeneratedCode("NJsonSchema", "7.5.6218.39574")]
    public class DeviceDetailsInfoViewModel
    {
        public string WorkStatusText
        {
            get
            {
                return Resources.ResourceManager.GetString(
                    $"WorkStatus_{WorkStatus}",
                    Resources.Culture);
            }
        }

        private static DateTime MinDate = new DateTime(2000, 01, 01);

        public bool ShowDeviceInfo { get { return AppendInfo != null && AppendInfo.Typeofjointforce > 0 && AppendInfo.Modelstroke > 0; } }

        public bool ShowLastMaintenance { get { return ShowLastMonthMaintenance || ShowLastQuarterlyMaintenance || ShowLastYearMaintenance; } }

        public bool ShowLastMonthMaintenance { get { return MaintenanceInfo != null && MaintenanceInfo.LastMonthMaintenance > MinDate; } }

        public bool ShowLastQuarterlyMaintenance { get { return MaintenanceInfo != null && MaintenanceInfo.LastQuarterlyMaintenance > MinDate; } }

        public bool ShowLastYearMaintenance { get { return MaintenanceInfo != null && MaintenanceInfo.LastYearMaintenance > MinDate; } }

        public bool ShowNextMaintenance { get { return ShowNextMonthMaintenance || ShowNextQuarterlyMaintenance || ShowNextYearMaintenance; } }

        public bool ShowNextMonthMaintenance { get { return MaintenanceInfo != null && MaintenanceInfo.NextMonthMaintenance > MinDate; } }

        public bool ShowNextQuarterlyMaintenance { get { return MaintenanceInfo != null && MaintenanceInfo.NextQuarterlyMaintenance > MinDate; } }

        public bool ShowNextYearMaintenance { get { return MaintenanceInfo != null && MaintenanceInfo.NextYearMaintenance > MinDate; } }

        [JsonProperty("WorkShop", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string WorkShop { get; set; }

        [JsonProperty("Manufacturer", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Manufacturer { get; set; }

        [JsonProperty("InstallationDate", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public DateTime InstallationDate { get; set; }

        [JsonProperty("GalbeRiaInstallationDate", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public DateTime GalbeRiaInstallationDate { get; set; }

        [JsonProperty("ModelNum", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ModelNum { get; set; }

        [JsonProperty("WorkStatus", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public DeviceWorkStatus WorkStatus { get; set; }

        [JsonProperty("AlarmStatus", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public DeviceAlarmStatus AlarmStatus { get; set; }

        [JsonProperty("EquipmentName", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string EquipmentName { get; set; }

        [JsonProperty("NetDeviceId", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public int NetDeviceId { get; set; }

        [JsonProperty("ParamListId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? ParamListId { get; set; }

        [JsonProperty("AlarmListName", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string AlarmListName { get; set; }

        [JsonProperty("TotalCount", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public int TotalCount { get; set; }

        [JsonProperty("AllAlarmName", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public ObservableCollection<string> AllAlarmName { get; set; }

        [JsonProperty("AllParamName", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public ObservableCollection<DeviceDetailsInfoParam> AllParamName { get; set; }

        [JsonProperty("AllAlarmName2", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public ObservableCollection<KeyValuePairOfStringAndString> AllAlarmName2 { get; set; }

        [JsonProperty("AllParamName2", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public ObservableCollection<KeyValuePairOfInt32AndString> AllParamName2 { get; set; }

        [JsonProperty("AppendInfo", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Modbus_device_info_text AppendInfo { get; set; }

        [JsonProperty("MaintenanceInfo", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public DeviceMaintenanceInfo MaintenanceInfo { get; set; }

        [JsonProperty("AppendInfo2", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public ObservableCollection<DeviceDetailsAppendInfo2> AppendInfo2 { get; set; }

        [JsonProperty("CanEdit", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public bool CanEdit { get; set; }

        [JsonProperty("SortId", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public int SortId { get; set; }

        [JsonProperty("ExpireDate", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? ExpireDate { get; set; }

    }
}
