/*
 * Shows one device's utilization as a percentage bar chart, filtered by date range and utilization
 * type, and also hosts a production child page whose totals share the same title helpers. Changing
 * either filter resets LastReqDate, raises the change and reloads, and swipes move LastReqDate by
 * one page. A reload fetches the utilization data, charts up to the latest 12 points and stores
 * the server's LastReqDate. Selecting a bar finds the production point with the same label time
 * and fills the total, bar and average texts. OnRefreshSeries reloads this page and the child
 * together.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WeldaLio.Core.WebApi;
using Microcharts;
using MvvmCross.Core.ViewModels;
using SkiaSharp;
using Xamarin.Forms;

namespace WeldaLio.Core.ViewModels
{
    public class DeviceDetailsStatisticsViewModel : DeviceBaseViewModel, IDeviceDetailsStatisticsTitleViewModel
    {
        /// <summary>
        /// 利用率类型
        /// </summary>
        private EnumUtilizationType _utilizationType;

        public Microcharts.Chart UtilizationChart { get; set; }

        /// <summary>
        /// Holds the latest reply; a null reply throws instead of replacing the chart.
        /// </summary>
        public DeviceUtilizationViewModel WebModel { get; set; }

        /// <summary>
        /// Gives the formula for the selected type, or an empty string for any other value.
        /// </summary>
        public string ChartInfoText
        {
            get
            {
                switch (UtilizationType)
                {
                    case EnumUtilizationType.OEE:
                        return "综合效率=时间可动率x性能开动率x质量合格率";
                    case EnumUtilizationType.Performance:
                        return "性能开动率= 理论节拍时间×生产数量/生产时间";
                    case EnumUtilizationType.Quality:
                        return "质量合格率= 良品模次 /总模次";
                    case EnumUtilizationType.Time:
                        return "时间可动率=生产时间/计划时间";
                }
                return string.Empty;
            }
        }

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

                    LastReqDate = new DateTime(1970, 1, 1);
                    // Raised explicitly so bindings see the new filter before the reload finishes.
                    RaisePropertyChanged(() => DateFilterType);
                    this.SafeRun(this.RefreshUtilizationQualityData);
                }
            }
        }

        /// <summary>
        /// 为了上拉下拉时 能取正确的上次的日期参数
        /// </summary>
        private DateTime LastReqDate { get; set; } = new DateTime(1970, 1, 1);

        /// <summary>
        /// 筛选条件 利用率类型
        /// </summary>

        public EnumUtilizationType UtilizationType
        {
            get { return _utilizationType; }
            set
            {
                if (_utilizationType != value)
                {
                    _utilizationType = value;
                    LastReqDate = new DateTime(1970, 1, 1);
                    RaisePropertyChanged(() => UtilizationType);
                    this.SafeRun(this.RefreshUtilizationQualityData);
                }
            }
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
            // Uses the same page sizes as the production page: 6 years, 12 months or 12 days back;
            // other filter types reload without moving.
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
            this.SafeRun(this.RefreshUtilizationQualityData);
        }
        /// <summary>
        /// 加载下一页
        /// </summary>
        private void ShowLeftMore()
        {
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
            this.SafeRun(this.RefreshUtilizationQualityData);
        }


        protected override async Task OnSafeInitialize()
        {
            await RefreshUtilizationQualityData();
            await base.OnSafeInitialize();
        }

       

        /// <summary>
        /// 刷新该页面 和 子页面
        /// </summary>
        internal void OnRefreshSeries()
        {
            // The two reloads run separately, and the child uses its own filters, not this page's
            // DateFilterType.
            this.SafeRun(RefreshUtilizationQualityData);           
            this.SafeRun(ProduceViewModel.OnRefreshSeries);
        }

        private async Task RefreshUtilizationQualityData()
        {
            var model = new DeviceUtilizationQuery()
            {
                FilterType = DateFilterType,
                NetDeviceId = this.NetDeviceId,
                UtilizationType = UtilizationType,
                DtEnd = this.LastReqDate
            };
            this.WebModel =
                await ApiClient.Default.Device_DeviceUtilizationViewModel2Async(model);


            if (WebModel != null)
            {
                var count = 11;//取最近12个

              
                var barColor = SKColors.White;
                var labelColor = SKColors.White;

                var list = new List<Microcharts.Entry>();
                // Walking the points in reverse and inserting at the front keeps the last 12 in
                // their original order: for 16 points, entries 5 to 16 are charted.
                foreach (var f in WebModel.PointsExt.Reverse())
                {
                    if (list.Count > count)
                        break;
                    // Fractions become percentages, e.g. 0.853 gives 85.3 and the label "85%"; a
                    // value near zero gets an empty label.
                    var val = (float) f.Value * 100f;
                    list.Insert(0,new SelreRel.Entry2(val)
                    {
                        ValueLabel =  Math.Abs(val) < 0.00001f ? string.Empty : $"{val:0}%",
                        Label = f.Label,
                        Color = barColor,
                        TextColor = labelColor,
                        Tag = f.LabelTime,
                    });
                }

               
                // LastReqDate is updated only when a reply arrives, so a failed load leaves paging
                // where it was.
                this.LastReqDate=WebModel.LastReqDate;
                // MaxValue 100 fixes the axis to percentages, and the warning line comes from the
                // server reply.
                this.UtilizationChart = new SelreRel.BarChart2()
                {

                    BackgroundColor = new SKColor(0, 0, 0, 0),
                    WarnLineValue = WebModel.WarnValue,
                    LabelTextSize = 12,
                    ShowChartArae = false,
                    ShowYLabels = true,
                    YLabelCount = 4,
                    ValueLabelMode = SelreRel.DrawValueLabelMode.Selected,
                    Entries = list,
                    MaxValue = 100,
                    SelectedItemIndexChanged = SelectedBarItemChanged
                };
            }
            else
            {
                // Reached only for a null reply; the previous chart and data stay in place.
                throw new SwaggerException($"无可用数据");
            }
        }

        /// <summary>
        /// 当选择了图表中的某项时 ，更新面积图的相关数值（当前值，平均值）
        /// </summary>
        /// <param name="selectedIndex"></param>
        private void SelectedBarItemChanged(int selectedIndex)
        {
          
            var chart = UtilizationChart as SelreRel.BarChart2;
            if (chart != null && (WebModel != null))
            {
                var barEntry = chart.SelectedItem as SelreRel.Entry2;
                if (barEntry != null)
                {
                    double currentVal = 0;
                    // If the tag is not a DateTime or no production point matches, the bar text
                    // shows 0.
                    if (barEntry.Tag is DateTime labelDate)
                    {
                        var current =
                            WebModel.DetailsStatisticsModel.PointsExt.Where(o => o.LabelTime == labelDate).FirstOrDefault();
                        if (current != null)
                            currentVal = current.Value;
                    }
                    // The total and average come from the reply's production summary whatever bar
                    // is chosen; only ValueTotalBar depends on the selection.
                    ValueTotal = DeviceDetailsProduceViewModel.FormatNumber(
                        WebModel.DetailsStatisticsModel.TotalSuccessCount);
                    ValueTotalAvg =
                        DeviceDetailsProduceViewModel.FormatNumber(WebModel.DetailsStatisticsModel.AvgSuccessCount);
                    ValueTotalBar = DeviceDetailsProduceViewModel.FormatNumber(currentVal);
                }
            }
            // Raised even when no chart or entry is found, so bound texts re-read their current
            // values.
            this.RaiseAllPropertiesChanged();
        }

        /// <summary>
        /// A child instance owned by this page; OnRefreshSeries reloads it together with the
        /// utilization chart.
        /// </summary>
        public DeviceDetailsProduceViewModel ProduceViewModel { get; set; } = new DeviceDetailsProduceViewModel();

        
        /// <summary>
        /// Titles follow this page's DateFilterType, not the child's.
        /// </summary>
        public string TitleTotal => DeviceDetailsProduceViewModel.GetTitleTotal(DateFilterType);
        public string TitleTotalBar => DeviceDetailsProduceViewModel.GetTitleTotalBar(DateFilterType);

        public string TitleTotalAvg => DeviceDetailsProduceViewModel.GetTitleTotalAvg(DateFilterType);
        public string ValueTotal { get; set; }
        public string ValueTotalBar { get; set; }
        public string ValueTotalAvg { get; set; }
    }
}
