using System;
using MvvmCross.Forms.Presenters.Attributes;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Xamarin.Forms;

namespace WeldaLio.Core.WebApi
{
    [JsonObject(MemberSerialization.OptIn)]
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "7.5.6218.39574")]
    public class RechargeRecordViewModel
    {
        public string ResidueDateText => GetResidueDateText(RecordType);


        public bool IsNowUsing => RecordType == RechargeRecordType.UsingNow;

        private string GetResidueDateText(RechargeRecordType type)
        {
            string str = string.Empty;
            switch (type)
            {
                case RechargeRecordType.UsingNow: str = "剩余" + (int)Math.Ceiling(ResidueTimeSpan.TotalDays) + "天"; break;
                case RechargeRecordType.UsingNext: str = "剩余" + Cycle + "月"; break;
                case RechargeRecordType.Lapsed:
                    str = "已过期";
                    break;

            }
            return str;
        }

        public string DtStartDisplay => "开始时间:" + DtStart.ToString("yyyy年MM月dd日");

        public string DtEndDisplay => "结束时间:" + DtEnd.ToString("yyyy年MM月dd日");


        public bool IsUsing => RecordType == RechargeRecordType.UsingNext || RecordType == RechargeRecordType.UsingNow;


        [JsonProperty("CardNo", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string CardNo { get; set; }

        [JsonProperty("PaymentDate", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]

        public System.DateTime PaymentDate { get; set; }

        [JsonProperty("Cycle", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public int Cycle { get; set; }

        [JsonProperty("DtStart", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]

        public System.DateTime DtStart { get; set; }

        [JsonProperty("DtEnd", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]

        public System.DateTime DtEnd { get; set; }
        [JsonProperty("RecordType", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public RechargeRecordType RecordType { get; set; }
        [JsonProperty("ResidueTimeSpan", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public System.TimeSpan ResidueTimeSpan { get; set; }
    }

}
