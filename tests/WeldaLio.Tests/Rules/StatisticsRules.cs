/*
 * Checks the values that the statistics view models put into their charts against what the API
 * returns for the same device. Each test starts a RulesApp. Shown calls ViewAppearing and runs the
 * main-thread queue until the test's own loaded condition holds and IsBusy is false. The
 * utilization and production tests fetch the same series straight through ApiClient and compare
 * bar values, labels and totals. The constructor sets the current culture to invariant so that the
 * expected number strings use a dot as decimal separator.
 */
using System;
using System.Globalization;
using System.Linq;
using SelreRel;
using WeldaLio.Core.ViewModels;
using WeldaLio.Core.WebApi;
using Xunit;
using DeviceDetailsStatisticsViewModel = WeldaLio.Core.ViewModels.DeviceDetailsStatisticsViewModel;

namespace WeldaLio.Tests.Rules
{
    /// <summary>
    /// The statistics charts' values and totals: the working-count donut (RootStatisticsViewModel), the utilization
    /// bars (DeviceDetailsStatisticsViewModel) and the production bars (DeviceDetailsProduceViewModel).
    /// </summary>
    public class StatisticsRules
    {
        public StatisticsRules()
        {
            // Keeps the interpolated f0/f2 strings and "50.00 %" independent of the machine's
            // culture.
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
        }

        /// <summary>
        /// The loaded predicate is passed in because each model fills a different chart or text
        /// when its data arrives.
        /// </summary>
        static T Shown<T>(T vm, Func<T, bool> loaded) where T : Core.BaseViewModel
        {
            vm.ViewAppearing();
            Assert.True(RulesApp.Until(() => loaded(vm) && !vm.IsBusy));
            return vm;
        }

        [Fact]
        public void StartRateIsWorkingDevicesOverAllDevices()
        {
            using (new RulesApp())
            {
                var vm = Shown(new RootStatisticsViewModel(), v => v.PieWorkingCountText != null);

                // 1001 and 1003 working, 1002 powered on, 1004 offline
                Assert.Equal("设备开工率\n50.00 %", vm.PieWorkingCountText);
                Assert.Equal(new[] { "离线", "关机", "待机", "运行" }, vm.WorkingCountChartLabels.Select(l => l.Label));
                // Values line up with the labels by position; the last, 2, is the working count,
                // and 2 of 4 devices gives the 50.00 % above.
                Assert.Equal(new float[] { 1, 0, 1, 2 }, vm.WorkingCountChart.Entries.Select(e => e.Value));
            }
        }

        [Fact]
        public void UtilizationBarsAreTheLastTwelveRatesInPercentAndABarShowsItsDaysOutput()
        {
            using (new RulesApp())
            {
                // Fetches the same OEE day series that the view model shows, so the bars can be
                // compared with the raw points.
                var data = RulesApp.Run(ApiClient.Default.Device_DeviceUtilizationViewModel2Async(new DeviceUtilizationQuery
                { FilterType = DateFilterType.Day, NetDeviceId = 1001, UtilizationType = EnumUtilizationType.OEE, DtEnd = new DateTime(1970, 1, 1) }));
                var vm = Shown(new DeviceDetailsStatisticsViewModel { NetDeviceId = 1001 }, v => v.UtilizationChart != null);

                // Only the last 12 points become bars; with 30 points Skip drops 18, and with
                // fewer than 12 Math.Max keeps it at 0.
                var last = data.PointsExt.Skip(Math.Max(0, data.PointsExt.Count - 12)).ToList();
                var bars = vm.UtilizationChart.Entries.Cast<Entry2>().ToList();
                // Rates are fractions shown as percents: 0.85 becomes a bar of 85.
                Assert.Equal(last.Select(p => (float)p.Value * 100f), bars.Select(b => b.Value));
                // A zero rate gets an empty label; any other rounds to a whole percent, so 0.856
                // reads "86%".
                Assert.Equal(last.Select(p => p.Value == 0 ? "" : $"{p.Value * 100:0}%"), bars.Select(b => b.ValueLabel));

                // Picks a bar other than the last, so the bar total has to follow the selection.
                var day = last.Count - 2;
                ((BarChart2)vm.UtilizationChart).SelectedItemIndex = day;
                // The bar's output is matched by LabelTime in the production series carried
                // alongside the rates; Single throws if that time is missing or repeated.
                var output = data.DetailsStatisticsModel.PointsExt.Single(p => p.LabelTime == last[day].LabelTime).Value;
                Assert.Equal(DeviceDetailsProduceViewModel.FormatNumber(output), vm.ValueTotalBar);
                // ValueTotal comes from the series' TotalSuccessCount, formatted the same way as
                // the bar value.
                Assert.Equal(DeviceDetailsProduceViewModel.FormatNumber(data.DetailsStatisticsModel.TotalSuccessCount), vm.ValueTotal);
            }
        }

        [Fact]
        public void ProductionTotalsSpanAllPointsWithTheLastBarSelected()
        {
            using (new RulesApp())
            {
                var vm = Shown(new DeviceDetailsProduceViewModel { NetDeviceId = 1001 }, v => v.ProduceChart != null);
                var days = Points(DateFilterType.Day);

                // After loading, the last bar is selected, so ValueTotalBar is the last day's
                // value with no decimals.
                Assert.True(vm.ProduceChart.Entries.Cast<Entry2>().Last().IsSelected);
                Assert.Equal($"{days.Last():f0}", vm.ValueTotalBar);
                Assert.Equal($"{days.Average():f2}", vm.ValueTotalAvg);   // the average asks for two decimals

                var dayChart = vm.ProduceChart;
                vm.DateFilterType = DateFilterType.Month;
                // Waits for a new chart object, because the old day chart is already non-null and
                // would satisfy a null check at once.
                Assert.True(RulesApp.Until(() => vm.ProduceChart != dayChart && !vm.IsBusy));
                // The month total is shown in units of ten thousand: a sum of 123456 reads "12.35
                // 万".
                Assert.Equal($"{Points(DateFilterType.Month).Sum() / 10000:f2} 万", vm.ValueTotal);   // above 10000
            }
        }

        /// <summary>
        /// Reads device 1001's production values for the given range straight from the API, with an
        /// empty die name, in point order.
        /// </summary>
        static System.Collections.Generic.List<double> Points(DateFilterType range) =>
            RulesApp.Run(ApiClient.Default.Device_DeviceStatisticsViewModelAsync(new DeviceStatisticsQuery
            { DieName = "", NetDeviceId = 1001, FilterType = range, DtEnd = new DateTime(1970, 1, 1) }))
            .PointsExt.Select(p => p.Value).ToList();
    }
}
