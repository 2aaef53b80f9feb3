/*
 * Runs a recharge card through the scan and recharge pages. A wrong password is refused. The right
 * one opens 充值 with the card's months, and recharging the chosen device marks the card Used and
 * sets that device's end date. The same card cannot be used twice. A second card scanned from
 * 压铸机4号's records page goes to that device and extends its existing end.
 */
using System.Linq;
using WeldaLio.Core.WebApi;
using Xunit;

namespace WeldaLio.Tests.Jobs
{
    public class J33_RechargeCard
    {
        [Fact]
        public void ScannedCardAddsItsMonthsToTheChosenDeviceOnce()
        {
            using var app = new JobApp();
            string cardNo = null;
            app.AsAdmin(async api => cardNo = await api.SuperAdministrators_GetRechargeCardAsync(new RechargeCycleMonth { Cycle = 6 }));
            // The password comes from the store, since the scan text must carry both the number
            // and the password.
            var password = app.Server.Store.Cards.Single(c => c.CardNo == cardNo).Password;

            app.Tap("(tab) 设备");
            app.Tap("device_add.png");
            // With a wrong password, the card is reported as not found.
            Assert.Contains("!! 信息: 充值卡不存在", app.Do($"scan http://card/?CardNo={cardNo}&Password=000000"));
            app.Do("ok");

            app.Tap("device_add.png");
            var screen = app.Do($"scan http://card/?CardNo={cardNo}&Password={password}");
            Assert.Contains("== 充值", screen);
            Assert.Contains(cardNo, screen);
            Assert.Contains("6个月", screen);
            app.Tap("压铸机1号");
            // The device tapped last is the one recharged; 压铸机4号 has had no recharge yet.
            Assert.Contains("暂未充值", app.Tap("压铸机4号"));
            Assert.Contains("!! 信息: 充值成功", app.Tap("] 充值"));
            app.Do("ok");
            Assert.Equal(CardnoStatus.Used, app.Server.Store.Cards.Single(c => c.CardNo == cardNo).Status);

            app.Tap("压铸机4号");
            app.Tap("设备 信息");
            // With no earlier service, the end date is six months from now.
            Assert.Contains("结束时间:" + System.DateTime.Now.AddMonths(6).ToString("yyyy年MM月dd日"), app.Tap("服务到期"));

            app.Tap("] 充值");
            // A scan of just the query text, without a URL in front, is still read as a card.
            Assert.Contains("!! 信息: 充值卡已经被使用，请重新扫描充值卡", app.Do($"scan CardNo={cardNo}&Password={password}"));
            app.Do("ok");

            // from the record page of a device that is not the list's first, the card goes to that device
            var devices = app.Server.Store.Devices;
            // Both end dates are taken before the second card, so each device can be compared with
            // its own earlier value.
            var (firstEnd, ownEnd) = (devices[0].ExpireDate, devices.Single(d => d.NetDeviceId == 1004).ExpireDate.Value);
            app.AsAdmin(async api => cardNo = await api.SuperAdministrators_GetRechargeCardAsync(new RechargeCycleMonth { Cycle = 6 }));
            password = app.Server.Store.Cards.Single(c => c.CardNo == cardNo).Password;
            app.Tap("] 充值");
            // Scanned from 压铸机4号's records, the recharge page chooses that device, not the list's
            // first.
            Assert.Contains("压铸机4号", app.Do($"scan CardNo={cardNo}&Password={password}"));
            Assert.Contains("!! 信息: 充值成功", app.Tap("] 充值"));
            // The six months are added to the device's existing end date, not to today.
            Assert.Equal(ownEnd.AddMonths(6), devices.Single(d => d.NetDeviceId == 1004).ExpireDate);
            // The list's first device is unchanged.
            Assert.Equal(firstEnd, devices[0].ExpireDate);
        }
    }
}
