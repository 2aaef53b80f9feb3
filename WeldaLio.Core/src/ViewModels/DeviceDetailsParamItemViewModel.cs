/*
 * Loads the detail of one parameter change for the device described by QueryItem, sending ParamId
 * and FromParamId to the server for comparison. When ShowAllowUser is set, it puts an extra row
 * first showing the authorizing user's full name. Without a QueryItem nothing is requested and
 * RemoteData stays null.
 */
using System.Threading.Tasks;
using WeldaLio.Core.WebApi;

namespace WeldaLio.Core.ViewModels
{
    public class DeviceDetailsParamItemViewModel : BaseViewModel
    {
        public DeviceDetailsParamHistoryItemViewModel QueryItem { get; set; }
        public WebApi.DeviceDetailsParamItemViewModel RemoteData { get; set; }
        public bool ShowAllowUser { get; set; }
        protected override async Task OnSafeInitialize()
        {
            await RefreshDataAsync();

            await base.OnSafeInitialize();
        }

        private async Task RefreshDataAsync()
        {
            if (this.QueryItem != null)
            {
                var req = new DeviceDetailsParamItemReq()
                {
                    ParamId = this.QueryItem.ParamId,
                    CmpParamId = this.QueryItem.FromParamId,
                    NetDeviceId = this.QueryItem.NetDeviceId
                };
                this.RemoteData = await ApiClient.Default.Device_DetailsParamItemInfoAsync(req);

                if (this.ShowAllowUser)
                {
                    // Inserted at position 0 so it shows first, with Index -1 and no warning. It
                    // uses the name carried in QueryItem, not data from the server.
                    this.RemoteData.ListParams.Insert(0, new ParamKeyValue()
                    {
                        Index = -1,
                        Name = "授权人员",
                        NewValue = this.QueryItem.AllowUserFullName,
                        IsWarn = false
                    });
                }
            }
        }
    }
}
