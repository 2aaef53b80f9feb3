/*
 * Loads the alarm data of one device, identified by NetDeviceId, for a view that switches between
 * current and history alarms. Initialization fetches both lists in one call and opens the history
 * view when there are no current alarms. Each load-more fetches up to 50 further history alarms
 * after the stored LastHistoryId, appends them to the existing list and stores the id returned; an
 * id of -1 ends paging. All display flags are derived from RemoteData and CurAlarmViewType, and
 * load-more reads RemoteData, so the initial fetch must have set it first.
 */
using WeldaLio.Core.WebApi;
using MvvmCross.Core.ViewModels;
using System;
using System.Threading.Tasks;
using System.Windows.Input;

namespace WeldaLio.Core.ViewModels
{
    public class DeviceDetailsAlarmViewModel : DeviceBaseViewModel
    {
        //远程请求数据模型
        public WebApi.DeviceDetailsAlarmViewModel RemoteData { get; set; }

        //当前显示模式
        AlarmViewType _curAlarmViewType;

        public AlarmViewType CurAlarmViewType
        {
            get
            {
                return _curAlarmViewType;
            }
            set
            {
                _curAlarmViewType = value;
                // The button flags, LoadMoreText and IsEmptyAlarm are all computed from the mode
                // or RemoteData, so a mode change is followed by Refresh.
                Refresh();
            }
        }

        public bool isCurAlarmButtonChecked
        {
            get
            {
                return CurAlarmViewType == AlarmViewType.CurrentAlarm;
            }
        }

        public bool isHistoryAlarmButtonChecked
        {
            get
            {
                return CurAlarmViewType == AlarmViewType.HistoryAlarm;
            }
        }

        public string LoadMoreText
        {
            get
            {
                return HasLoadAllHistoryAlarm ? "全部加载完成" : "加载更多...";
            }
        }

        //当前不显示加载，显示加载已完成标识
        public bool HasLoadAllHistoryAlarm
        {
            get
            {
                //加载到ID为-1时表示全部加载完毕
                return RemoteData != null&&RemoteData.LastHistoryId == -1;
            }
        }

        public bool IsEmptyAlarm
        {
            get
            {
                // This is true only when data has loaded and the selected list exists but is
                // empty; a null RemoteData or null list counts as not empty.
                return isCurAlarmButtonChecked ?
                    RemoteData != null && RemoteData.CurAlarmList != null && RemoteData.CurAlarmList.Count == 0 :
                    RemoteData != null && RemoteData.HistoryAlarmList != null && RemoteData.HistoryAlarmList.Count == 0;
            }
        }

        //初始化VM调用此方法
        protected override async Task OnSafeInitialize()
        {
            // The alarm data is fetched before the base initialization runs.
            await RefreshDataAsync(false);
            await base.OnSafeInitialize();
        }

        async Task RefreshDataAsync(bool isLoadMore)
        {
            if (isLoadMore)
            {
                var req = new DeviceAlarmInfoHistoryReq
                {
                    NetDeviceId = NetDeviceId,
                    QueryCount = 50,
                    LastHistoryId = RemoteData.LastHistoryId
                };

                //从APP端调用API获得设备详情信息
                var data = await ApiClient.Default.Device_DetailsAlarmHistoryInfoAsync(req);

                // The new page is appended rather than replacing the list, so it grows with each
                // page; for example, 50 loaded plus a page of 30 gives 80.
                foreach (var item in data.HistoryAlarmList)
                {
                    RemoteData.HistoryAlarmList.Add(item);
                }

                RemoteData.LastHistoryId = data.LastHistoryId;
            }
            else
            {   //从APP端调用API获得设备详情信息
                RemoteData = await ApiClient.Default.Device_DetailsAlarmInfoAsync(NetDeviceId);
                // Assigning the mode goes through the setter, which also calls Refresh for the
                // freshly loaded data.
                CurAlarmViewType = RemoteData.CurAlarmList.Count == 0 ?
                        AlarmViewType.HistoryAlarm : AlarmViewType.CurrentAlarm;
            }
        }

        //加载更多按钮的命令对象
        public ICommand LoadMoreCommand
        {
            // A new command object is built on every read of this property.
            get { return new MvxCommand(OnLoadMore); }
        }

        //加载更多按钮的事件处理方法
        private void OnLoadMore()
        {
            // Once LastHistoryId is -1, further taps do nothing.
            if (!HasLoadAllHistoryAlarm)
            {
                SafeRun(RefreshDataAsync, true);
            }
        }
    }
}
