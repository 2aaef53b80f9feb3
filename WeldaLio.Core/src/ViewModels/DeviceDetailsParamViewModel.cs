/*
 * Device parameter screen with two views, current values and history, selected by CurrentViewType.
 * The initial load fetches both by EquipmentName and stamps this screen's NetDeviceId on every
 * item. Load-more pages the history 30 rows at a time, using LastHistoryId as the cursor, until
 * the server returns -1. The checked-button flags and LoadMoreText are derived from this state.
 */
using System.Threading.Tasks;
using WeldaLio.Core.WebApi;
using MvvmCross.Core.ViewModels;
using System.Windows.Input;

namespace WeldaLio.Core.ViewModels
{
    public class DeviceDetailsParamViewModel : DeviceBaseViewModel
    {
        public DeviceDetailsParamViewModel()
        {
        }

        public WebApi.DeviceDetailsParamViewModel RemoteData { get; set; }

        private ParamViewType _currentViewType;
        public ParamViewType CurrentViewType
        {
            get
            {
                return this._currentViewType;
            }
            // Every assignment calls Refresh, even with the same value, so the two checked-button
            // flags update.
            set
            {
                this._currentViewType = value;
                this.Refresh();
            }
        }

        public bool isCurButtonChecked
        {
            get
            {
                return this.CurrentViewType == ParamViewType.CurrentParam;
            }
        }
        public bool isHistoryButtonChecked
        {
            get
            {
                return this.CurrentViewType == ParamViewType.HistoryParam;
            }
        }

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
                if (RemoteData == null)
                {
                    return false;
                }
                // A cursor of -1 means the server has no older history.
                return RemoteData.HistoryListParam.LastHistoryId == -1;
            }
        }
        protected override async Task OnSafeInitialize()
        {
            await this.RefreshDataAsync(false);

            await base.OnSafeInitialize();
        }

        private async Task RefreshDataAsync(bool isLoadMore)
        {
            if (isLoadMore)
            {
                var req = new DeviceDetailsParamHistoryReq()
                {
                    NetDeviceId = this.NetDeviceId,
                    QueryCount = 30,
                    LastHistoryId = this.RemoteData.HistoryListParam.LastHistoryId
                };
                var partData = await ApiClient.Default.Device_DetailsParamHistoryListAsync(req);
                foreach (var item in partData.ListParams)
                {
                    // Items from the server are stamped with this screen's device id, as on the
                    // first load.
                    item.NetDeviceId=NetDeviceId;
                    this.RemoteData.HistoryListParam.ListParams.Add(item);
                }
                // The new cursor replaces the old one; once it is -1, OnLoadMore stops requesting.
                this.RemoteData.HistoryListParam.LastHistoryId = partData.LastHistoryId;
            }
            else
            {
                // The first load is requested by EquipmentName, not NetDeviceId. It replaces
                // RemoteData together with its history cursor.
                this.RemoteData = await ApiClient.Default.Device_DetailsParamAsync(EquipmentName);
                foreach (var item in RemoteData.HistoryListParam.ListParams)
                {
                    item.NetDeviceId = NetDeviceId;
                }
                foreach (var item in RemoteData.ListParams)
                {
                    item.NetDeviceId = NetDeviceId;
                }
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
            if (!this.HasLoadAllHistory)
            {
                // Load-more goes through SafeRun and runs only while the history cursor is not -1.
                this.SafeRun(this.RefreshDataAsync, true);
            }
        }
    }
}
