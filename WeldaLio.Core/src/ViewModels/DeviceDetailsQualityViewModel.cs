/*
 * Loads one device's quality statistics for the chosen date filter, which starts at Shift, both on
 * initialization and whenever the filter changes. The reply is kept in RemoteQualityViewModel. The
 * three header texts and ListQualityItems all read from it, so the headers show only their titles
 * until a load succeeds. Rows are flagged for alternating gray backgrounds after each load, and
 * the feature list command passes the reply's time range and die number to the next page.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using WeldaLio.Core.WebApi;
using WeldaLio.Core.XamarinExtension;
using MvvmCross.Core.ViewModels;
using Xamarin.Forms;

namespace WeldaLio.Core.ViewModels
{
    /// <summary>
    /// 设备详情页 的质量统计界面
    /// </summary>
    public class DeviceDetailsQualityViewModel : DeviceBaseViewModel
    {
        /// <summary>
        /// 筛选条件  时间范围
        /// </summary>
        private DateFilterType _dateFilterType = DateFilterType.Shift;
        public DateFilterType DateFilterType
        {
            get { return _dateFilterType; }
            set
            {
                // Setting the same value again does nothing, so no extra request is made.
                if (_dateFilterType != value)
                {
                    _dateFilterType = value;
                    //筛选条件改变时 联网并刷新列表
                    this.SafeRun(this.OnRefreshSeriesAsync);
                }
            }
        }
        //以下是要居中显示 两行 一行普通文本 一行大号文本 可视化上效果是： 总时间 大号 72min
        public FormattedString DieNoText
        {
            // The first span is the title plus a line break; the larger value span is added only
            // after data has loaded.
            get
            {
                var title = "DieId".GetText();
                var f = new FormattedString();
                f.Spans.Add(new Span { Text = title +"\n"});
                if (this.RemoteQualityViewModel != null)
                {
                    f.Spans.Add(new Span{ FontSize = 20,  Text = this.RemoteQualityViewModel.DieNo });
                }
                return f;
            }
            
        }
        public FormattedString TotalCountText
        {
            get
            {
                var f = new FormattedString();
                f.Spans.Add(new Span { Text = "样本总数\n" });
                if (this.RemoteQualityViewModel != null)
                {
                    f.Spans.Add(new Span { FontSize = 20, Text = this.RemoteQualityViewModel.TotalCount.ToString() });
                }
                return f;
            }

        }
        public FormattedString StartTimeText
        {
            get
            {
                var f = new FormattedString();
                f.Spans.Add(new Span { Text = "起始时间\n" });
                if (this.RemoteQualityViewModel != null)
                {
                    // Uses the local start time in two-digit-year yy-MM-dd format.
                    f.Spans.Add(new Span { FontSize = 20, Text = this.RemoteQualityViewModel.StartTimeLocal.ToString("yy-MM-dd") });
                }
                return f;
            }

        }

        //标题中 文字的行高
        public int TitleInfoHeightRequest => Core.XamarinExtension.DeviceExt.OnPlatform(80, -1 , 80);

        //具体指标项  文本行高
        public int ItemInfoHeightRequest => Core.XamarinExtension.DeviceExt.OnPlatform(60, -1, -1);

        /// <summary>
        /// 联网返回的 质量数据
        /// </summary>
        public WebApi.DeviceDetailsQualityViewModel RemoteQualityViewModel { get; private set; }

        /// <summary>
        /// 质量统计界面 具体的数据
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<DeviceDetailsQualityData> ListQualityItems
        {
            // Null until the first successful load; the returned collection is the reply's own
            // ListData.
            get
            {
                if (RemoteQualityViewModel != null)
                    return RemoteQualityViewModel.ListData;
                return null;
            }
        }


        protected override async Task OnSafeInitialize()
        {
            await OnRefreshSeriesAsync();
            await base.OnSafeInitialize();
        }

        private async Task OnRefreshSeriesAsync()
        {
            var model = new DeviceDetailsQualityQuery
            {
                NetDeviceId = this.NetDeviceId,
                FilterType = DateFilterType
            };


            // The reply is stored before its rows are flagged, so the loop below changes the same
            // objects the list binds to.
            this.RemoteQualityViewModel =
                await ApiClient.Default.Device_DetailsQualityAsync(model);

            //设置是否 添加灰色背景
            var i = 1;
            // Counting starts at 1, so the first, third, fifth and later odd rows are gray.
            foreach (var f in RemoteQualityViewModel.ListData)
            {
                f.IsGrayRow = i % 2 != 0;
                i++;
            }
        }

        /// <summary>
        /// 跳转到特性列表
        /// </summary>
        public ICommand OpenFetaureListCommand => new MvxCommand(OnOpenFetaureList);

        private void OnOpenFetaureList()
        {
            // Every navigation parameter but the device comes from the loaded reply, so nothing
            // happens before data arrives.
            if (this.RemoteQualityViewModel == null)
                return;
            this.For<DeviceDetailsFetureListViewModel>()
                .WithParam(v => v.NetDeviceId, this.NetDeviceId)
                .WithParam(v => v.EquipmentName, this.EquipmentName)
                .WithParam(v => v.StartTime, this.RemoteQualityViewModel.StartTime)
                .WithParam(v => v.EndTime, this.RemoteQualityViewModel.EndTime)
                .WithParam(v => v.DieNo, this.RemoteQualityViewModel.DieNo)
                .Navigate();
        }


    }
}
