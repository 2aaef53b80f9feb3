using System;
using WeldaLio.Core.ViewModels;
using MvvmCross.Forms.Presenters.Attributes;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Xamarin.Forms;
using Xamarin.Forms.Internals;




namespace WeldaLio.Core.WebApi
{
    [JsonObject(MemberSerialization.OptIn)]
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "7.5.6218.39574")]
    public class DeviceDetailsTaskItem
    {

        public bool IsOddItem { get; set; }

        [JsonProperty("TaskId", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public int TaskId { get; set; }

        [JsonProperty("OrderNo", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string OrderNo { get; set; }

        [JsonProperty("Status", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public TaskStatusEnum Status { get; set; }

        [JsonProperty("DieId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string DieId { get; set; }

        [JsonProperty("StartTime", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]

        public System.DateTime? StartTime { get; set; }

        [JsonProperty("EndTime", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]

        public System.DateTime? EndTime { get; set; }

        [JsonProperty("PlanStartTime", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]

        public System.DateTime? PlanStartTime { get; set; }

        [JsonProperty("PlanEndTime", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]

        public System.DateTime? PlanEndTime { get; set; }

        [JsonProperty("PlanCount", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public int PlanCount { get; set; }

        [JsonProperty("TotalCount", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public int TotalCount { get; set; }

        [JsonProperty("OffsetCount", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public int OffsetCount { get; set; }

        [JsonProperty("ProductDrawingNo", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ProductDrawingNo { get; set; }

        [JsonProperty("MaterialModel", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string MaterialModel { get; set; }

        [JsonProperty("ProductName", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ProductName { get; set; }
    }

}
