using System;
using System.Linq;
using WeldaLio.Core.ViewModels;
using WeldaLio.Core.WebApi;
using WeldaLio.Server;
using Xunit;

namespace WeldaLio.Tests.Rules
{
    /// <summary>
    /// A device's service expiry as the info page and the recharge page tell it: the date, "never recharged", or the
    /// days over (rounded up) once it has passed; both pages count the days over alike.
    /// </summary>
    public class ExpiryRules
    {
        [Fact]
        public void RechargePageTellsDateNoneOrDaysOver()
        {
            var vm = new RechargeViewModel();
            Assert.Equal(string.Empty, vm.ExpireDateInfo);
            vm.SelectedDevice = new RechargeDeviceViewModel();
            Assert.Equal("暂未充值", vm.ExpireDateInfo);
            vm.SelectedDevice = new RechargeDeviceViewModel { ExpireDate = DateTime.Now.AddDays(-2.4) };
            Assert.Equal("充值已经过期3天", vm.ExpireDateInfo);
            var date = DateTime.Now.AddDays(10);
            vm.SelectedDevice = new RechargeDeviceViewModel { ExpireDate = date };
            Assert.Equal(date.ToString("yyyy年MM月dd日"), vm.ExpireDateInfo);
        }

        [Fact]
        public void InfoPageTellsDaysOverLikeTheRechargePage()
        {
            using (var app = new RulesApp())
            {
                var now = DateTime.Now;
                app.Server.Store.Devices.Single(d => d.NetDeviceId == 1004).Recharges.Add(
                    new RechargeRow { CardNo = "1", Months = 1, DtStart = now.AddDays(-32.4), DtEnd = now.AddDays(-2.4) });
                var vm = new Core.ViewModels.DeviceDetailsInfoViewModel { NetDeviceId = 1004 };
                vm.ViewAppearing();
                Assert.True(RulesApp.Until(() => vm.ExpireDateInfo != null && !vm.IsBusy));
                Assert.Equal("充值已经过期3天  〉", vm.ExpireDateInfo);
            }
        }
    }
}
