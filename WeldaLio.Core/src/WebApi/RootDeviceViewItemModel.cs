using WeldaLio.Core.XamarinExtension;
using MvvmCross.Core.ViewModels;
using Newtonsoft.Json;
using System;
using System.Runtime.CompilerServices;
using Xamarin.Forms;
namespace WeldaLio.Core.WebApi
{
    [JsonObject(MemberSerialization.OptIn)]
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "7.5.6218.39574")]
    public class RootDeviceViewItemModel : MvxNavigatingObject
    {

        public bool IsOddItem { get; set; }

        [JsonProperty("EquipmentName", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string EquipmentName { get; set; }

        [JsonProperty("WorkStatus", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public DeviceWorkStatus WorkStatus { get; set; }

        [JsonProperty("AlarmStatus", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public DeviceAlarmStatus AlarmStatus { get; set; }

        public bool IsMaxOEEItem { get; set; }

        public bool IsMinOEEItem { get; set; }

        [JsonProperty("YesterdayUseRatio", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public double YesterdayUseRatio { get; set; }





        public ImageSource EquipmentIcon => ImageResourceExtension.FromResource("device_icon");

        public ImageSource AlarmIcon => DeviceAlarmInfo.GetAlarmIcon(this.AlarmStatus);

        public double ScaleAlarmIcon
        {
            get
            {
                if (App.MyAppType == AppType.YunShuKong)
                {
                    if (Device.RuntimePlatform == Device.Android)
                    {
                        return 1.5;
                    }
                }

                return 1.0;
            }
        }
        public Color WorkStatusColor
        {
            get
            {
                switch (WorkStatus)
                {
                    case DeviceWorkStatus.Offline:
                        return Color.FromHex("FF544F");
                    case DeviceWorkStatus.PowerOn:
                        return Color.FromHex("FF9000");
                    case DeviceWorkStatus.Working:
                        return Color.FromHex("089330");
                }

                return Color.FromHex("FF544F");
            }
        }


        /// <summary>
        /// 进度条颜色
        /// </summary>
        /// <value>The color of the bar.</value>
        public Color BarColor
        {
            get
            {
                if (TrayProgressRatio >= 0.5)
                {
                    return Color.FromHex("#089330"); //GREEN
                }

                if (TrayProgressRatio >= 0.4 && TrayProgressRatio < 0.5)
                {
                    return Color.FromHex("#FF9000"); //ORANGE
                }

                return Color.Red;
            }
        }


        public bool IsYunShuKong => App.MyAppType == AppType.YunShuKong;

        private string WorkStatusText => WeldaLio.Core.Properties.Resources.ResourceManager.GetString($"WorkStatus_{WorkStatus.ToString()}", WeldaLio.Core.Properties.Resources.Culture);

        private string UseRatioText => $"综合效率: {YesterdayUseRatio.ToString("p")}";
        [JsonProperty("trayProgress", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? TrayProgress { get; set; }
        [JsonProperty("trayRemainingTime", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? TrayRemainingTime { get; set; }

        public string TrayRemainingTimeText => DateTimeHelper.SecondToString(this.TrayRemainingTime.HasValue ? this.TrayRemainingTime.Value : 0);

        public double TrayProgressRatio
        {
            get
            {
                if (TrayProgress == null)
                {
                    return 0;
                }

                return Math.Round(TrayProgress.Value / 100.0, 2);
            }
        }
        public string TrayProgressRatioText => $"料盘剩余: {TrayProgressRatio.ToString("p")}";
        public string DieName { get; set; }
        private string DieNameText => string.Format(TextSwitchExtension.GetText("DieId") + ": \n{0}", DieName);
        [JsonProperty("NetDeviceId", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public int NetDeviceId { get; set; }
        public FormattedString EquipmentText
        {

            get
            {
                return new FormattedString()
                {
                    Spans =
                        {
                            new Span() {Text = EquipmentName},
                            new Span() {ForegroundColor = WorkStatusColor, Text = "\n" + WorkStatusText},
                            new Span() {Text = "\n" + DieNameText},
                            new Span() {Text = "\n" + UseRatioText}
                        }
                };

            }
        }

    }

}
