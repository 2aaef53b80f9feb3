/*
 * Shows the value history of one parameter (ParamIndex) on one device, paged 30 rows at a time.
 * The first load sends int.MaxValue as the history cursor and replaces RemoteData. Load-more sends
 * the stored LastHistoryId, appends the returned rows and then stores the new cursor. A cursor of
 * -1 marks the end, and HasLoadAllHistory and LoadMoreText are both derived from it. Every row
 * gets the value map for this parameter index from ParamKeyValue.DictValueMap, or null when the
 * index has no entry.
 */
using System.Threading.Tasks;
using WeldaLio.Core.WebApi;
using MvvmCross.Core.ViewModels;
using System.Windows.Input;
using System.Collections.Generic;
using System.Linq;

namespace WeldaLio.Core.ViewModels
{
    public class DeviceDetailsParamItemHistroyViewModel : BaseViewModel
    {
        public int NetDeviceId { get; set; }
        public int ParamIndex { get; set; }
        public DeviceDetailsParamItemHistoryListViewModel RemoteData { get; set; }

        public string LoadMoreText
        {
            get
            {
                if (this.HasLoadAllHistory)
                {
                    return "全部加载完成";
                }
                else
                {
                    return "加载更多...";
                }
            }
        }
        public bool HasLoadAllHistory
        {
            get
            {
                // Before the first load completes this reports false, so the load-more text reads
                // as if more data exists.
                if (this.RemoteData == null)
                {
                    return false;
                }
                return RemoteData.LastHistoryId == -1;
            }
        }
        protected override async Task OnSafeInitialize()
        {
            await this.RefreshDataAsync(false);

            await base.OnSafeInitialize();
        }

        private async Task RefreshDataAsync(bool isLoadMore)
        {
            var req = new DeviceDetailsParamItemHistoryListReq()
            {
                NetDeviceId = this.NetDeviceId,
                LastHistoryId = int.MaxValue,
                ParamIndex = this.ParamIndex,
                QueryCount = 30
            };
            Dictionary<string, string> dictMap = null;
            var dicAllMap = ParamKeyValue.DictValueMap;
            // A parameter with no entry in the shared map leaves dictMap null for all its rows.
            if (dicAllMap.ContainsKey(this.ParamIndex))
            {
                dictMap = dicAllMap[this.ParamIndex];
            }
            if (isLoadMore)
            {
                // Load-more requires a completed first load, because it reads the cursor from
                // RemoteData.
                req.LastHistoryId = this.RemoteData.LastHistoryId;

                var partData = await ApiClient.Default.Device_DetailsParamItemHistoryListAsync(req);
                foreach (var item in partData.ListParams)
                {
                    item.DictMapValue = dictMap;
                    this.RemoteData.ListParams.Add(item);
                }
                // The new cursor replaces the old one, and -1 stops further load-more requests.
                this.RemoteData.LastHistoryId = partData.LastHistoryId;
            }
            else
            {
                this.RemoteData = await ApiClient.Default.Device_DetailsParamItemHistoryListAsync(req);
                // Walks a copy of the list to set the same map on every row of the first page.
                this.RemoteData.ListParams.ToList().ForEach(o =>
                {
                    o.DictMapValue = dictMap;
                });
            }
            this.Refresh();
        }

        public ICommand LoadMoreCommand
        {
            get
            {
                return new MvxCommand(OnLoadMore);
            }
        }

        private void OnLoadMore()
        {
            // Once the cursor is -1, taps do nothing.
            if (!this.HasLoadAllHistory)
            {
                this.SafeRun(this.RefreshDataAsync, true);
            }
        }
    }
}
