/*
 * Shows a landscape, paged list of one device's shot feature records, 30 per request. Each fetch
 * builds a query from the current time window, die number and device search index, appends the
 * results to ListFeature and numbers the rows. All rows share the same FeatureController, so
 * left/right taps shift which feature columns every row shows. After each fetch the paging cursor
 * moves on: DeviceSearchIndex is taken from the server when NetDeviceId is 0, otherwise EndTime is
 * set just before the last row's date. LastReqMode keeps the last query that returned rows, and it
 * feeds the export screen.
 */
using WeldaLio.Core.WebApi;
using WeldaLio.Core.XamarinExtension;
using MvvmCross.Core.ViewModels;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace WeldaLio.Core.ViewModels
{
    public class DeviceDetailsFetureListViewModel : DeviceBaseViewModel
    {
        public DeviceDetailsFetureListViewModel()
        {
            this.EnterOrientation = Interfaces.ScreenOrientation.Landscape;
        }

        /// <summary>
        /// The title embeds the current EquipmentName, so it reflects that value at the time it is
        /// read.
        /// </summary>
        public override string ViewTitle
        {
            get
            {
                return string.Format("压射列表({0})",
                    this.EquipmentName);
            }
        }
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }

        public string DieNo { get; set; }
        public ObservableCollection<DetailsFetureViewModel> ListFeature { get; set; } = new ObservableCollection<DetailsFetureViewModel>();
        /// <summary>
        /// A single instance is handed to every fetched row (see FetchFetureListAsync), so moving
        /// it changes the columns of all rows at once.
        /// </summary>
        public DetailsFetureViewModel.FeatureController MyFeatureController { get; private set; } = new DetailsFetureViewModel.FeatureController();
        public ICommand TappedLeftCommand
        {
            get
            {
                return new Command(OnTurnLeftCommand);
            }
        }
        public ICommand TappedRightCommand
        {
            get
            {
                return new Command(OnTurnRightCommand);
            }
        }
        public ICommand ExportListCommand
        {
            get
            {
                return new Command<object>(OnExportListCommand);
            }
        }
        /// <summary>
        /// Export is offered only once some query has returned rows; otherwise it shows a "no
        /// exportable data" message.
        /// </summary>
        private void OnExportListCommand(object obj)
        {
            if (this.LastReqMode != null)
            {
                this.For<DeviceDetailsFetureListExportViewModel>().WithParam(s => s.LastReqMode, this.LastReqMode).Navigate();
            }
            else
            {
                this.ShowInfo("无可导出数据");
            }
        }

        /// <summary>
        /// Moving the controller does not notify the rows by itself. Each row must raise all
        /// property changes so its bound columns re-read through the shared controller.
        /// </summary>
        private void OnTurnRightCommand()
        {
            this.MyFeatureController.MoveNext();
            this.Refresh();
            foreach (var fetureVM in this.ListFeature)
            {
                fetureVM.RaiseAllPropertiesChanged();
            }
        }

        private void OnTurnLeftCommand()
        {
            this.MyFeatureController.MovePre();
            this.Refresh();
            foreach (var fetureVM in this.ListFeature)
            {
                fetureVM.RaiseAllPropertiesChanged();
            }
        }

        protected override async Task OnSafeInitialize()
        {
            await this.FetchFetureListAsync();
            await base.OnSafeInitialize();
        }

        private async Task FetchFetureListAsync()
        {
            var param = new DetailsFetureListQueryViewModel()
            {
                NetDeviceId = this.NetDeviceId,
                StartTime = this.StartTime,
                EndTime = this.EndTime,
                DieNo = this.DieNo,
                QueryCount = 30,
                DeviceStartIndex = this.DeviceSearchIndex
            };
            var listFeture = await ApiClient.Default.Device_DetailsFetureList2Async(param);
            // Numbering continues from the current item count plus one. The number advances only
            // after a row where IsDeviceDetailRow is true. For example, starting at 1 with rows
            // [other, detail, detail], the RowIds are 1, 1, 2.
            int nNextRowId = this.ListFeature.Count + 1;
            foreach (var item in listFeture.ListFetureData)
            {
                item.RowId = nNextRowId;

                item.Controller = this.MyFeatureController;
                this.ListFeature.Add(item);
                if (item.IsDeviceDetailRow)
                {
                    nNextRowId++;
                }
            }
            // An empty page leaves the previous query in place, so export still uses the last
            // query that had data.
            if (listFeture.ListFetureData.Count > 0)
            {
                this.LastReqMode = param;
            }
            // With NetDeviceId 0, paging follows the server's DeviceEndIndex. Otherwise paging is
            // by time: if the last row's ProductDate is 10:00:00, the next query ends at 09:59:59.
            // A page with no rows, or whose last row has no date, leaves EndTime unchanged.
            if (this.NetDeviceId == 0)
            {
                this.DeviceSearchIndex = listFeture.DeviceEndIndex;
            }
            else
            {
                var dtLast = listFeture.ListFetureData.LastOrDefault()?.ProductDate;
                if (dtLast != null)
                {
                    this.EndTime = dtLast.Value.AddSeconds(-1);
                }
            }
        }
        private int DeviceSearchIndex { get; set; }
        private DetailsFetureListQueryViewModel LastReqMode { get; set; }
        public ICommand LoadMoreCommand
        {
            get
            {
                return new MvxCommand(OnLoadMore);
            }
        }

        /// <summary>
        /// Appends the next page through SafeRun instead of awaiting the fetch directly.
        /// </summary>
        private void OnLoadMore()
        {
            this.SafeRun(this.FetchFetureListAsync);
        }
    }
}
