using System.Linq;
using WeldaLio.Core.ViewModels;
using Xunit;

namespace WeldaLio.Tests.Rules
{
    /// <summary>The statistics tab's working-count donut (RootStatisticsViewModel): counts per status and the start rate.</summary>
    public class StatisticsRules
    {
        [Fact]
        public void StartRateIsWorkingDevicesOverAllDevices()
        {
            System.Globalization.CultureInfo.CurrentCulture = System.Globalization.CultureInfo.InvariantCulture;
            using (new RulesApp())
            {
                var vm = new RootStatisticsViewModel();
                vm.ViewAppearing();
                Assert.True(RulesApp.Until(() => vm.PieWorkingCountText != null && !vm.IsBusy));

                // 1001 and 1003 working, 1002 powered on, 1004 offline
                Assert.Equal("设备开工率\n50.00 %", vm.PieWorkingCountText);
                Assert.Equal(new[] { "离线", "关机", "待机", "运行" }, vm.WorkingCountChartLabels.Select(l => l.Label));
                Assert.Equal(new float[] { 1, 0, 1, 2 }, vm.WorkingCountChart.Entries.Select(e => e.Value));
                Assert.True(vm.ShowPie);
            }
        }
    }
}
