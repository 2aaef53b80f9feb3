using Newtonsoft.Json;
using System;
using System.ComponentModel;
using System.Collections.ObjectModel;
using System.Net.Http;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;
namespace WeldaLio.Core.WebApi
{
    [Newtonsoft.Json.JsonObjectAttribute(Newtonsoft.Json.MemberSerialization.OptIn)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "7.5.6218.39574")]
    public class RegisterBindingModel
    {
        
        [Newtonsoft.Json.JsonPropertyAttribute("UserName", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string UserName { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("PhoneNumber", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PhoneNumber { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("DisplayName", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DisplayName { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("RolesAdd", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public ObservableCollection<int> RolesAdd { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("RolesRemove", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public ObservableCollection<int> RolesRemove { get; set; }

        public RegisterBindingModel()
        {
        }
    }

    [Newtonsoft.Json.JsonObjectAttribute(Newtonsoft.Json.MemberSerialization.OptIn)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "7.5.6218.39574")]
    public class AppConfigurationViewModel
    {
        [Newtonsoft.Json.JsonPropertyAttribute("KanBanType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Dictionary<string, string> KanBanType { get; set; }

        public AppConfigurationViewModel()
        {
        }
    }

    [Newtonsoft.Json.JsonObjectAttribute(Newtonsoft.Json.MemberSerialization.OptIn)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "7.5.6218.39574")]
    public class UserWelcomeRequestViewModel
    {
        
        [Newtonsoft.Json.JsonPropertyAttribute("RuntimePlatform", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string RuntimePlatform { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("DeviceIdiom", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DeviceIdiom { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("AppVer", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string AppVer { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("DeviceWidth", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int DeviceWidth { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("DeviceHeight", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int DeviceHeight { get; set; }

        public UserWelcomeRequestViewModel()
        {
        }
    }

    [Newtonsoft.Json.JsonObjectAttribute(Newtonsoft.Json.MemberSerialization.OptIn)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "7.5.6218.39574")]
    public class GloableInfoModel
    {
        [Newtonsoft.Json.JsonPropertyAttribute("DbSetting", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public ObservableCollection<GloableSettingInfo> DbSetting { get; set; }

        public GloableInfoModel()
        {
        }
    }

    [Newtonsoft.Json.JsonObjectAttribute(Newtonsoft.Json.MemberSerialization.OptIn)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "7.5.6218.39574")]
    public class GloableSettingInfo
    {
        
        [Newtonsoft.Json.JsonPropertyAttribute("Key", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Key { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Value", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Value { get; set; }

        public GloableSettingInfo()
        {
        }
    }

    [Newtonsoft.Json.JsonObjectAttribute(Newtonsoft.Json.MemberSerialization.OptIn)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "7.5.6218.39574")]
    public class GloableSettingInfoModel
    {
        
        [Newtonsoft.Json.JsonPropertyAttribute("plantime_each_day", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.TimeSpan Plantime_each_day { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("WarnLineOEE", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public double WarnLineOEE { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("WarnLinePerformance", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public double WarnLinePerformance { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("WarnLineTime", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public double WarnLineTime { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("WarnLineQuality", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public double WarnLineQuality { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("ShowDeviceWarn", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool ShowDeviceWarn { get; set; }

        public GloableSettingInfoModel()
        {
        }
    }

    [Newtonsoft.Json.JsonObjectAttribute(Newtonsoft.Json.MemberSerialization.OptIn)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "7.5.6218.39574")]
    public class DeviceListReq
    {
        [Newtonsoft.Json.JsonPropertyAttribute("UseFcCurve", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? UseFcCurve { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("isIncludeDie", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsIncludeDie { get; set; }

        public DeviceListReq()
        {
        }
    }

    [Newtonsoft.Json.JsonObjectAttribute(Newtonsoft.Json.MemberSerialization.OptIn)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "7.5.6218.39574")]
    public class DeviceListModel
    {
        [Newtonsoft.Json.JsonPropertyAttribute("ListDevices", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public ObservableCollection<DeviceInfo> ListDevices { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("ListDies", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public ObservableCollection<string> ListDies { get; set; }

        public DeviceListModel()
        {
        }
    }

    [Newtonsoft.Json.JsonObjectAttribute(Newtonsoft.Json.MemberSerialization.OptIn)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "7.5.6218.39574")]
    public class DeviceInfo
    {
        [Newtonsoft.Json.JsonPropertyAttribute("NetDeviceId", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int NetDeviceId { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("equipmentName", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string EquipmentName { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("workStatus", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public DeviceWorkStatus WorkStatus { get; set; }

        public DeviceInfo()
        {
        }
    }

    [Newtonsoft.Json.JsonObjectAttribute(Newtonsoft.Json.MemberSerialization.OptIn)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "7.5.6218.39574")]
    public class ReportListReq
    {
        public ReportListReq()
        {
        }
    }

    [Newtonsoft.Json.JsonObjectAttribute(Newtonsoft.Json.MemberSerialization.OptIn)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "7.5.6218.39574")]
    public class ReportListModel
    {
        [Newtonsoft.Json.JsonPropertyAttribute("ListReports", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public ObservableCollection<ReportInfo> ListReports { get; set; }

        public ReportListModel()
        {
        }
    }

    [Newtonsoft.Json.JsonObjectAttribute(Newtonsoft.Json.MemberSerialization.OptIn)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "7.5.6218.39574")]
    public class ReportInfo
    {
        [Newtonsoft.Json.JsonPropertyAttribute("Id", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int Id { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("ReportDate", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime ReportDate { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("WarnOEECount", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int WarnOEECount { get; set; }

        public ReportInfo()
        {
        }
    }

    [Newtonsoft.Json.JsonObjectAttribute(Newtonsoft.Json.MemberSerialization.OptIn)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "7.5.6218.39574")]
    public class UnHandelExcptionModel
    {
        [Newtonsoft.Json.JsonPropertyAttribute("Device", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Device { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("OS", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string OS { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Msg", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Msg { get; set; }

        public UnHandelExcptionModel()
        {
        }
    }

    [Newtonsoft.Json.JsonObjectAttribute(Newtonsoft.Json.MemberSerialization.OptIn)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "7.5.6218.39574")]
    public class ActiveViewModel
    {
        [Newtonsoft.Json.JsonPropertyAttribute("IEMIs", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public ObservableCollection<string> IEMIs { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Companies", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public ObservableCollection<CompanyInfo> Companies { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("EquipmentName", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string EquipmentName { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("WorkShop", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string WorkShop { get; set; }

        public ActiveViewModel()
        {
        }
    }

    [Newtonsoft.Json.JsonObjectAttribute(Newtonsoft.Json.MemberSerialization.OptIn)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "7.5.6218.39574")]
    public class CompanyInfo
    {
        [Newtonsoft.Json.JsonPropertyAttribute("id", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int Id { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("name", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Name { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("fullname", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Fullname { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("type", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public CompanyTypeEnum Type { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("timezone", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int Timezone { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("UserName", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string UserName { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("debugpasswd", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Debugpasswd { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("debugdate", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? Debugdate { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("oemname", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Oemname { get; set; }

        public CompanyInfo()
        {
        }
    }

    [Newtonsoft.Json.JsonObjectAttribute(Newtonsoft.Json.MemberSerialization.OptIn)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "7.5.6218.39574")]
    public class DevicesViewModel
    {
        [Newtonsoft.Json.JsonPropertyAttribute("listWorkShop", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public ObservableCollection<string> ListWorkShop { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("listDevices", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public ObservableCollection<RootDeviceViewItemModel> ListDevices { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("ShowWarn", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool ShowWarn { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("HasRight", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool HasRight { get; set; }

        public DevicesViewModel()
        {
        }
    }

    [Newtonsoft.Json.JsonObjectAttribute(Newtonsoft.Json.MemberSerialization.OptIn)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "7.5.6218.39574")]
    public class RootDeviceViewRequestModel
    {
        [Newtonsoft.Json.JsonPropertyAttribute("Workshop", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Workshop { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("SearchText", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string SearchText { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("ReqMode", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public EnumUseRatioMode ReqMode { get; set; }

        public RootDeviceViewRequestModel()
        {
        }
    }

    [Newtonsoft.Json.JsonObjectAttribute(Newtonsoft.Json.MemberSerialization.OptIn)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "7.5.6218.39574")]
    public class DeviceDetailsReqModel
    {
        [Newtonsoft.Json.JsonPropertyAttribute("NetDeviceId", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int NetDeviceId { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("IncludeWarn", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IncludeWarn { get; set; }

        public DeviceDetailsReqModel()
        {
        }
    }

    [Newtonsoft.Json.JsonObjectAttribute(Newtonsoft.Json.MemberSerialization.OptIn)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "7.5.6218.39574")]
    public class DeviceDetailsViewModel
    {
        [Newtonsoft.Json.JsonPropertyAttribute("listDetails", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public Dictionary<string, DeviceDetailsItem> ListDetails { get; set; }

        public DeviceDetailsViewModel()
        {
        }
    }

    [Newtonsoft.Json.JsonObjectAttribute(Newtonsoft.Json.MemberSerialization.OptIn)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "7.5.6218.39574")]
    public class DeviceDetailsItem
    {
        [Newtonsoft.Json.JsonPropertyAttribute("DieName", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DieName { get; set; }

        public DeviceDetailsItem()
        {
        }
    }

    [Newtonsoft.Json.JsonObjectAttribute(Newtonsoft.Json.MemberSerialization.OptIn)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "7.5.6218.39574")]
    public class DevicesAddNewViewModel
    {
        [Newtonsoft.Json.JsonPropertyAttribute("IEMI", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string IEMI { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("OEMName", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string OEMName { get; set; }

        public DevicesAddNewViewModel()
        {
        }
    }

    [Newtonsoft.Json.JsonObjectAttribute(Newtonsoft.Json.MemberSerialization.OptIn)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "7.5.6218.39574")]
    public class ActiveViewModelSubmit
    {
        [Newtonsoft.Json.JsonPropertyAttribute("Iemi", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Iemi { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("CompanyId", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int CompanyId { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("EquipmentName", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string EquipmentName { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("WorkShop", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string WorkShop { get; set; }

        public ActiveViewModelSubmit()
        {
        }
    }

    [Newtonsoft.Json.JsonObjectAttribute(Newtonsoft.Json.MemberSerialization.OptIn)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "7.5.6218.39574")]
    public class DeviceDetailsAlarmViewModel
    {
        [Newtonsoft.Json.JsonPropertyAttribute("CurAlarmList", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public ObservableCollection<DeviceAlarmInfo> CurAlarmList { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("HistoryAlarmList", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public ObservableCollection<DeviceAlarmInfoHistory> HistoryAlarmList { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("LastHistoryId", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int LastHistoryId { get; set; }

        public DeviceDetailsAlarmViewModel()
        {
        }
    }

    [Newtonsoft.Json.JsonObjectAttribute(Newtonsoft.Json.MemberSerialization.OptIn)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "7.5.6218.39574")]
    public class DeviceAlarmInfoHistoryReq
    {
        [Newtonsoft.Json.JsonPropertyAttribute("netDeviceId", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int NetDeviceId { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("LastHistoryId", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int LastHistoryId { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("QueryCount", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int QueryCount { get; set; }

        public DeviceAlarmInfoHistoryReq()
        {
        }
    }

    [Newtonsoft.Json.JsonObjectAttribute(Newtonsoft.Json.MemberSerialization.OptIn)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "7.5.6218.39574")]
    public class DeviceDetailsInfoParam
    {
        [Newtonsoft.Json.JsonPropertyAttribute("Id", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int Id { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Name", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Name { get; set; }

        public DeviceDetailsInfoParam()
        {
        }
    }

    [Newtonsoft.Json.JsonObjectAttribute(Newtonsoft.Json.MemberSerialization.OptIn)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "7.5.6218.39574")]
    public class ValueType
    {
        public ValueType()
        {
        }
    }

    [Newtonsoft.Json.JsonObjectAttribute(Newtonsoft.Json.MemberSerialization.OptIn)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "7.5.6218.39574")]
    public class KeyValuePairOfStringAndString : ValueType
    {
        [Newtonsoft.Json.JsonPropertyAttribute("Key", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Key { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Value", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Value { get; set; }

        public KeyValuePairOfStringAndString()
        {
        }
    }

    [Newtonsoft.Json.JsonObjectAttribute(Newtonsoft.Json.MemberSerialization.OptIn)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "7.5.6218.39574")]
    public class KeyValuePairOfInt32AndString : ValueType
    {
        [Newtonsoft.Json.JsonPropertyAttribute("Key", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int Key { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Value", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Value { get; set; }

        public KeyValuePairOfInt32AndString()
        {
        }
    }
}
