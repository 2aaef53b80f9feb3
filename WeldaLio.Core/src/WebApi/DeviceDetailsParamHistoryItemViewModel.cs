using WeldaLio.Core.ViewModels;
using System;

using Xamarin.Forms;

using System.CodeDom.Compiler;
using Newtonsoft.Json;
using System.Windows.Input;


namespace WeldaLio.Core.WebApi
{
    [JsonObject(MemberSerialization.OptIn)]
    [GeneratedCode("NJsonSchema", "7.5.6218.39574")]
    public class DeviceDetailsParamHistoryItemViewModel
    {
        public int NetDeviceId { get; set; }

        public string AllowUserFullName
        {
            get
            {
                if (!string.IsNullOrEmpty(AllowUser))
                {
                    return AllowUser;
                }
                else
                {
                    return "[未授权]";
                }
            }
        }

        public string UserAndCount { get { return $"{ChangedCount}"; } }

        public ICommand TappedCommand { get; private set; }

        public DeviceDetailsParamHistoryItemViewModel()
        {
            TappedCommand = new Command(o => { OnTappedDevice(); });
        }

        private void OnTappedDevice()
        {
            NavigateHelper<ViewModels.DeviceDetailsParamItemViewModel>.NewInstance().WithParam(o => o.QueryItem, this)
                .WithParam(o => o.ShowAllowUser, false)
                .Navigate();
        }

        [JsonProperty("UpdateTime", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public DateTime UpdateTime { get; set; }

        [JsonProperty("ChangedCount", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public int ChangedCount { get; set; }

        [JsonProperty("AllowUser", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string AllowUser { get; set; }

        [JsonProperty("FromParamId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? FromParamId { get; set; }

        [JsonProperty("ParamId", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public int ParamId { get; set; }
    }
}
