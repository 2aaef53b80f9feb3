/*
 * Shows one device's production volume as a bar chart, filtered by date range, shift and die, with
 * total, selected-bar and average texts. Initialization sends one query with QueryAllDies set,
 * fills the die dropdown from the reply and builds the chart. After that, changing the date filter
 * or the refresh command resets LastReqDate and reloads, while swipes move LastReqDate by one page
 * and reload. Every reload stores the server's LastReqDate so the next swipe steps from it. The
 * static title and number helpers are also used by the statistics page.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using WeldaLio.Core.WebApi;
using MvvmCross.Core.ViewModels;
using SkiaSharp;

namespace WeldaLio.Core.ViewModels
{
    /// <summary>
    /// 设备详情页 的生产波动界面
    /// </summary>
    public class DeviceDetailsProduceViewModel : DeviceBaseViewModel
    {
        /// <summary>
        /// 筛选 已选择的模 Code （选择 '全部'时为空）
        /// </summary>
        public string SelectedDieName { get; set; }
      

        /// <summary>
        /// 选中的设备 全名
        /// </summary>
        public string SelectedEquipmentName => this.EquipmentName;
        /// <summary>
        /// Read by GetCurFilterModel on each reload, with DictShifts supplying the choices.
        /// </summary>
        public ShiftsNoEnum SelectedShiftNo { get; set; }
        public List<KeyValuePair<ShiftsNoEnum, string>> DictShifts => ConstValue.DictShifts;

        /// <summary>
        /// The key is the die name sent as DieName; the first entry has an empty key and stands for
        /// all dies.
        /// </summary>
        public List<KeyValuePair<string, string>> DictDies { get; set; }

        /// <summary>
        /// 筛选条件  时间范围
        /// </summary>
        private DateFilterType _dateFilterType = DateFilterType.Day;

        public DateFilterType DateFilterType
        {
            get { return _dateFilterType; }
            set
            {
                if (_dateFilterType != value)
                {
                    _dateFilterType = value;

                    // 1970-01-01 is the reset value sent as DtEnd; once the reload finishes,
                    // LastReqDate is replaced with the date the server returns.
                    LastReqDate = new DateTime(1970,1,1);
                    this.SafeRun(this.OnRefreshSeries);
                }
            }
        }

        public string TitleTotal => GetTitleTotal(DateFilterType);
        public string TitleTotalBar => GetTitleTotalBar(DateFilterType);

        public string TitleTotalAvg => GetTitleTotalAvg(DateFilterType);

        public string ValueTotal { get; set; }
        public string ValueTotalBar { get; set; }
        public string ValueTotalAvg { get; set; }


        /// <summary>
        /// 为了上拉下拉时 能取正确的上次的日期参数
        /// </summary>
        private DateTime LastReqDate { get; set; } = new DateTime(1970, 1, 1);

        /// <summary>
        /// Replaced by a new chart object on every refresh rather than updated in place.
        /// </summary>
        public Microcharts.Chart ProduceChart { get; set; }

        /// <summary>
        /// 返回的生产产量 统计数据
        /// </summary>
        private WebApi.DeviceDetailsStatisticsViewModel ProduceChartData { get; set; }
        /// <summary>
        /// 上次请求的 筛选条件
        /// </summary>
        private DeviceStatisticsQuery LastFilterModel { get; set; }

        protected override async Task OnSafeInitialize()
        {
            // Cleared before building the first query so it carries no die filter.
            SelectedDieName = string.Empty;
            //初始化筛选条件
            LastFilterModel = GetCurFilterModel();
            // Only this first request asks for all dies; GetCurFilterModel sets QueryAllDies to
            // false for every later reload.
            LastFilterModel.QueryAllDies = true;
            //初始化  模 下拉框内容
            var dies = new List<KeyValuePair<string, string>> {new KeyValuePair<string, string>(string.Empty, "全部")};
            ProduceChartData =
                await ApiClient.Default.Device_DeviceStatisticsViewModelAsync(this.LastFilterModel);
            // Saved so that later swipes page from the date the server reported.
            this.LastReqDate = ProduceChartData.LastReqDate;
            foreach (var f in ProduceChartData.ListDieName)
            {
                dies.Add(new KeyValuePair<string, string>(f,f));
            }
            this.DictDies = dies;
            // The "全部" entry makes Count at least 1 here, so the selection becomes the empty key.
            if (this.DictDies.Count > 0)
            {
                SelectedDieName = this.DictDies.First().Key;
            }
            this.RefreshProduceChart();

            await base.OnSafeInitialize();
        }
        /// <summary>
        /// [下拉刷新] 重新加载 [刷新]按钮
        /// </summary>
        public ICommand RefreshSeriesCommand => new MvxCommand(this.OnRefreshSeriesCommand);
        /// <summary>
        /// Resets the paging date before reloading, so the refresh starts over rather than staying
        /// on the current page.
        /// </summary>
        private void OnRefreshSeriesCommand()
        {
            LastReqDate = new DateTime(1970, 1, 1);
            this.SafeRun(this.OnRefreshSeries);
        }
        /// <summary>
        /// 上拉加载更多
        /// </summary>
        public IMvxCommand SwipedLeftCommand => new MvxCommand(ShowLeftMore);
        /// <summary>
        /// 下拉加载更多
        /// </summary>
        public IMvxCommand SwipedRightCommand => new MvxCommand(ShowRightMore);

        /// <summary>
        /// 加载上一页
        /// </summary>
        private void ShowRightMore()
        {
            // Swiping right steps back one page: 6 years, 12 months or 12 days. Other filter types
            // keep the date but still reload.
            switch (this.DateFilterType)
            {
                case DateFilterType.Year:
                    this.LastReqDate = this.LastReqDate.AddYears(-6);
                    break;
                case DateFilterType.Month:
                    this.LastReqDate = this.LastReqDate.AddMonths(-12);
                    break;
                case DateFilterType.Day:
                    this.LastReqDate = this.LastReqDate.AddDays(-12);
                    break;
            }
            this.SafeRun(OnRefreshSeries);
        }
        /// <summary>
        /// 加载下一页
        /// </summary>
        private void ShowLeftMore()
        {
            // Same page sizes as ShowRightMore, stepping forward instead.
            switch (this.DateFilterType)
            {
                case DateFilterType.Year:
                    this.LastReqDate = this.LastReqDate.AddYears(6);
                    break;
                case DateFilterType.Month:
                    this.LastReqDate = this.LastReqDate.AddMonths(12);
                    break;
                case DateFilterType.Day:
                    this.LastReqDate = this.LastReqDate.AddDays(12);
                    break;
            }
            this.SafeRun(OnRefreshSeries);
        }

        /// <summary>
        /// Builds a fresh query from the current selections, fetches it, stores the returned date
        /// and rebuilds the chart. The statistics page calls this on its child instance.
        /// </summary>
        internal async Task OnRefreshSeries()
        {
            this.LastFilterModel = this.GetCurFilterModel();
            this.ProduceChartData =
                await ApiClient.Default.Device_DeviceStatisticsViewModelAsync(this.LastFilterModel);
            this.LastReqDate = ProduceChartData.LastReqDate;
            this.RefreshProduceChart();
        }

        private void RefreshProduceChart()
        {
           
            if (ProduceChartData != null)
            {


                // The check runs before each add, so the loop stops once 12 entries exist: with 15
                // points, entries are made for the first 12 in PointsExt order.
                var count = 11;//取最近12个

           
                var mColor = SKColors.White;
                var list = new List<Microcharts.Entry>();
                foreach (var f in ProduceChartData.PointsExt)
                {
                    if (list.Count > count)
                        break;
                    var val = (float)(f.Value);
                    list.Add(new SelreRel.Entry2(val)
                    {
                        Label = f.Label,
                        Color = mColor,
                        TextColor = mColor
                    });
                }

                // Selects the index of the last point in PointsExt, or -1 when there are none.
                var i = -1;//有数据时选中最后一个
                if (ProduceChartData.PointsExt.Count > 0)
                    i = ProduceChartData.PointsExt.Count - 1;
                // OnCalcTotalValue is hooked to selection changes so the three value texts follow
                // the chosen bar.
                this.ProduceChart = new SelreRel.BarChart2
                {
                 
                    BackgroundColor = new SKColor(0, 0, 0, 0),
                    LabelTextSize = 12,
                    ShowChartArae = false,
                    ShowYLabels = true,
                    YLabelCount = 4,
                    ValueLabelMode = SelreRel.DrawValueLabelMode.Selected,
                    Entries = list,
                    SelectedItemIndexChanged = this.OnCalcTotalValue,
                    SelectedItemIndex = i,
                    YLabelValueToString = this.FormatYLabelNumber
                };
                // Raised here too: on the statistics tab this refresh runs under the parent's SafeRun.
                this.RaisePropertyChanged(() => this.ProduceChart);
            }
        }

        /// <summary>
        /// 数值文本格式化
        /// 对于产量是 万
        /// </summary>
        /// <param name="selectedIndex"></param>
        private void OnCalcTotalValue(int selectedIndex)
        {
            //选择了某个日期 此时更新 总数 平均 当日
            double total = 0;
            double barVal = 0;
            double avgVal = 0;
            // An empty list or an index outside PointsExt leaves all three at zero, shown as "0",
            // "0" and "0.00".
            if (this.ProduceChartData.PointsExt.Count > 0 && this.ProduceChartData.PointsExt.Count > selectedIndex &&
                selectedIndex >= 0)
            {
                // The total sums every point in PointsExt, not only the charted entries.
                foreach (var f in this.ProduceChartData.PointsExt)
                {
                    total += f.Value;
                }

                barVal = this.ProduceChartData.PointsExt[selectedIndex].Value;
                // For points 100, 200 and 300 the total is 600 and the average 200, shown as
                // "200.00".
                avgVal = total / this.ProduceChartData.PointsExt.Count;
            }

            // Values above 10000 show in units of 10000 with two decimals, e.g. 25000 becomes "2.50 万";
            // smaller ones in the second format, e.g. 900 becomes "900".
            this.ValueTotal = FormatNumber("{0:f2} 万", "{0:f0}", total);
            this.ValueTotalBar = FormatNumber("{0:f2} 万", "{0:f0}", barVal);
            // The average keeps two decimals below the threshold too.
            this.ValueTotalAvg = FormatNumber("{0:f2} 万", "{0:f2}", avgVal);

            // The value texts are plain auto-properties, so one broad notification makes bound
            // views re-read them.
            this.RaiseAllPropertiesChanged();
        }

        /// <summary>
        /// The comparison is strict: exactly 10000 uses the units format and prints "10000".
        /// </summary>
        private string FormatNumber(string tenThousandsFormat, string unitsFormat, double val)
        {
            if (val > 10000)
            {
                return string.Format(tenThousandsFormat, val / 10000);
            }
            else
            {
                return string.Format(unitsFormat, val);
            }
        }


        /// <summary>
        /// Axis labels above 10000 are divided by 1000, e.g. 25000 becomes "25 K"; 10000 and below
        /// print as whole numbers.
        /// </summary>
        private string FormatYLabelNumber(float val)
        {
            if (val > 10000)
            {
                return $"{val/1000:F0} K";
            }
            else
            {
                return val.ToString("F0");
            }
        }

        #region tool


        /// <summary>
        /// 获取当前所选的筛选条件
        /// </summary>
        /// <returns></returns>
        private DeviceStatisticsQuery GetCurFilterModel()
        {
            // DtEnd carries LastReqDate, which is what makes the swipe paging reach the server.
            return new DeviceStatisticsQuery
            {
                DieName = this.SelectedDieName,
                NetDeviceId = this.NetDeviceId,
                FilterType = this.DateFilterType,
                ShiftsNo = this.SelectedShiftNo,
                QueryAllDies = false,
                DtEnd = this.LastReqDate
            };
        }

        /// <summary>
        /// Shared with the statistics page; one decimal above 10000, e.g. 25000 gives "2.5 万", and
        /// 900 gives "900".
        /// </summary>
        internal static string FormatNumber(double val)
        {
            if (val > 10000)
            {
                return $"{val / 10000:f1} 万";
            }
            else
            {
                return $"{val:f0}";
            }
        }
        #endregion

        /// <summary>
        /// Month maps to the yearly total "年产量"; every other filter gets "总产量".
        /// </summary>
        public static string GetTitleTotal(DateFilterType filterType)
        {
            switch (filterType)
            {
                case DateFilterType.Month:
                    return "年产量";
                default:
                    return "总产量";
            }
        }
        public static string GetTitleTotalBar(DateFilterType filterType)
        {
            switch (filterType)
            {
                case DateFilterType.Year:
                    return "年产量";
                case DateFilterType.Month:
                    return "月产量";
                default:
                    return "日产量";
            }
        }
        /// <summary>
        /// Filter types not listed, such as Shift, fall back to "平均产量".
        /// </summary>
        public static string GetTitleTotalAvg(DateFilterType filterType)
        {
            switch (filterType)
            {
                case DateFilterType.Year:
                    return "年均产量";
                case DateFilterType.Month:
                    return "月均产量";
                case DateFilterType.Day:
                    return "日均产量";
                default:
                    return "平均产量";
            }
        }
    }
}
