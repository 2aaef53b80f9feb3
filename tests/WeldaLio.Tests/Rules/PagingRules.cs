/*
 * Drives two paged lists inside a RulesApp, each loaded on appearing and then extended by its
 * load-more command. The alarm history keeps loading until the server signals the end. The shot
 * list appends pages of thirty with row numbers that continue across pages.
 */
using System;
using System.Linq;
using WeldaLio.Core.ViewModels;
using Xunit;

namespace WeldaLio.Tests.Rules
{
    /// <summary>"Load more" in the view models: each page asks from the cursor the last one returned, -1 ends it.</summary>
    public class PagingRules
    {
        [Fact]
        public void AlarmHistoryPagesByIdUntilMinusOne()
        {
            using (new RulesApp())
            {
                var vm = new DeviceDetailsAlarmViewModel { NetDeviceId = 1001, EquipmentName = "压铸机1号" };
                vm.ViewAppearing();
                Assert.True(RulesApp.Until(() => vm.RemoteData != null && !vm.IsBusy));
                Assert.Equal("加载更多...", vm.LoadMoreText);

                // Five loads at most, stopping once the history reports all loaded, so a list that
                // never ends fails the asserts below rather than looping.
                for (var i = 0; i < 5 && !vm.HasLoadAllHistoryAlarm; i++)
                {
                    vm.LoadMoreCommand.Execute(null);
                    Assert.True(RulesApp.Until(() => !vm.IsBusy));
                }

                var history = vm.RemoteData.HistoryAlarmList;
                Assert.Equal("全部加载完成", vm.LoadMoreText);
                Assert.Equal(72, history.Count);
                // Every pair of time and alarm index is distinct, so no page repeated rows.
                Assert.Equal(72, history.Select(h => (h.UpdateDateTime, h.AlarmIndex)).Distinct().Count());

                vm.LoadMoreCommand.Execute(null);
                Assert.False(vm.IsBusy);    // nothing more is asked for
            }
        }

        [Fact]
        public void ShotListPagesByTimeAndNumbersRowsOn()
        {
            using (new RulesApp())
            {
                // Set up as the device menu opens the list: all dies, from a month back to the end
                // of today.
                var vm = new DeviceDetailsFetureListViewModel
                {
                    NetDeviceId = 1001, EquipmentName = "压铸机1号", DieNo = "",
                    StartTime = DateTime.Now.AddMonths(-1), EndTime = DateTime.Today.AddDays(1).AddSeconds(-1)
                };
                vm.ViewAppearing();
                Assert.True(RulesApp.Until(() => vm.ListFeature.Count > 0 && !vm.IsBusy));
                Assert.Equal(30, vm.ListFeature.Count);

                vm.LoadMoreCommand.Execute(null);
                Assert.True(RulesApp.Until(() => !vm.IsBusy));

                var rows = vm.ListFeature;
                Assert.Equal(60, rows.Count);
                // Row numbers run from 1 to 60 across both pages.
                Assert.Equal(Enumerable.Range(1, 60), rows.Select(r => r.RowId));
                Assert.Equal(60, rows.Select(r => r.Id).Distinct().Count());
                // Row 31 is older than row 30, so the second page continues back in time.
                Assert.True(rows[30].ProductDate < rows[29].ProductDate);
            }
        }
    }
}
