/*
 * Backs the statistics tab: it fetches per-status device counts and turns them into a donut chart,
 * a legend with colored labels and a working-ratio text. Initialization refreshes the chart and
 * then the utilization series, and each time the view appears more than ten minutes after the last
 * refresh the counts are fetched again. PieMessage is shown instead of the chart until a chart
 * exists.
 */
using WeldaLio.Core.Properties;
using WeldaLio.Core.WebApi;
using SelreRel;
using SkiaSharp.Views.Forms;
using MvvmCross.Core.ViewModels;
using Rg.Plugins.Popup.Extensions;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace WeldaLio.Core.ViewModels
{
    public class RootStatisticsViewModel : BaseViewModel
    {
        /// <summary>
        /// Shared by all instances and filled by the first constructor; every status the API
        /// returns needs an entry here, since RefreshPieWorkingCount looks colors up by indexer.
        /// </summary>
        private static Dictionary<DeviceWorkStatus, Color> PieColors;

        public DeviceDetailsStatisticsViewModel UtilizationModel { get; set; } = new DeviceDetailsStatisticsViewModel();

        public ICommand RefreshPieWorkingCountCommand
        {
            get
            {
                return NewSafeCommand(RefreshPieWorkingCount);
            }
        }

        public ICommand TappedShowReportCommand
        {
            get
            {
                return new MvxCommand(() =>
                {
                    ShowViewModel<RootReportViewModel>();
                });
            }
        }

        public RootStatisticsViewModel()
        {
            InitPieInfo();
        }

        private void InitPieInfo()
        {
            if (PieColors == null)
            {
                PieColors = new Dictionary<DeviceWorkStatus, Color>();
                PieColors.Add(DeviceWorkStatus.Offline, Color.FromRgb(128, 128, 128));
                PieColors.Add(DeviceWorkStatus.PowerOff, Color.FromRgb(255, 22, 51));
                PieColors.Add(DeviceWorkStatus.PowerOn, Color.FromRgb(248, 182, 46));
                PieColors.Add(DeviceWorkStatus.Working, Color.FromRgb(0, 201, 185));
            }
        }

        protected override async Task OnSafeInitialize()
        {

            await RefreshPieWorkingCount();

            this.UtilizationModel.OnRefreshSeries();

            await base.OnSafeInitialize();
        }


        public override void ViewAppearing()
        {
            // LastInitializedDateTime is set at the end of each completed refresh, so the
            // ten-minute window counts from the latest fetch.
            if ((System.DateTime.Now - LastInitializedDateTime).TotalMinutes > 10)
            {
                SafeRun(RefreshPieWorkingCount);
            }
            base.ViewAppearing();
        }

        private async Task RefreshPieWorkingCount()
        {
            var data = await ApiClient.Default.Device_GetDeviceWorkingCountViewModelAsync();
            // The right flag comes from the response itself and is applied even when the list is
            // empty.
            HasShowPageRight = data.HasRight;
            if (data.ListDatas.Count > 0)
            {
                List<Microcharts.Entry> entries = new List<Microcharts.Entry>();

                WorkingCountChartLabels = new List<PieWorkingCountLabelInfo>();

                foreach (var item in data.ListDatas)
                {
                    entries.Add(new Entry2(item.Count)
                    {
                        Color = PieColors[item.Status].ToSKColor(),
                    });

                    // Legend text comes from the resource named WorkStatus_ plus the status name;
                    // counts are left-padded to two characters, so 5 becomes " 5" before ToSBC.
                    WorkingCountChartLabels.Add(new PieWorkingCountLabelInfo()
                    {
                        Label = Resources.ResourceManager.GetString($"WorkStatus_{item.Status}"),
                        ValueLabel = item.Count.ToString().PadLeft(2, ' ').ToSBC(true) + " 台",
                        Color = PieColors[item.Status]
                    });
                }

                var workingCount = 0;
                var workingModel = data.ListDatas.FirstOrDefault(o => o.Status == DeviceWorkStatus.Working);
                if (workingModel != null)
                {
                    workingCount = workingModel.Count;
                }

                // The ratio is working devices over the sum of all counts, e.g. 3 working of 12
                // gives 0.25, shown as a percentage by the p format; a zero total keeps 0.
                var totalCount = data.ListDatas.Sum(o => o.Count);
                var liRatio = 0.0f;
                if (totalCount > 0)
                {
                    liRatio = (float)workingCount / (float)totalCount;
                }

                this.PieWorkingCountText = $"设备开工率\n{liRatio:p}";//开工设备/总设备数
                this.WorkingCountChart = new DonutChart2()
                {
                    Entries = entries,
                    DrawCaptionOrientation = LabelOrientation.Horizontal,
                    HoleRadius = 0.76f,
                };
            }
            else
            {
                // No chart is built in this branch, so this message replaces the loading text.
                this.PieMessage = "不存在任何设备！";
            }

            // Reached only when the fetch succeeded, since an exception from the awaited call
            // skips it.
            LastInitializedDateTime = System.DateTime.Now;
        }

        public Microcharts.Chart WorkingCountChart { get; set; }

        public List<PieWorkingCountLabelInfo> WorkingCountChartLabels { get; set; }

        public bool ShowPie
        {
            get
            {
                return WorkingCountChart != null;
            }
        }

        public bool ShowPieMessage
        {
            get
            {
                return !ShowPie;
            }
        }

        public string PieWorkingCountText { get; set; }

        public string PieMessage { get; private set; } = "正在努力加载中...";

    }

    public class PieWorkingCountLabelInfo
    {
        public string Label { get; set; }

        public string ValueLabel { get; set; }

        public Color Color { get; set; }
    }
}
