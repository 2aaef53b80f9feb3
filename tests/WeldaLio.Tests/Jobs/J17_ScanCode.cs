/*
 * Feeds scanned texts into the device tab's add button and checks that each kind of code leads to
 * its own page. A device IMEI with an activation code opens 添加设备, a UUID opens 看板设备, and a card
 * number with a password opens 充值. Text that matches none of these raises an info alert.
 */
using System.Linq;
using WeldaLio.Core.WebApi;
using Xunit;

namespace WeldaLio.Tests.Jobs
{
    public class J17_ScanCode
    {
        [Fact]
        public void EachKindOfCodeIsHandedOnAndAnUnknownOneRefused()
        {
            using var app = new JobApp();
            app.Tap("(tab) 设备");

            app.Tap("device_add.png");
            Assert.Contains("!! 信息: 无法识别的二维码", app.Do("scan 你好"));
            // Dismisses the alert before the next scan.
            app.Do("ok");

            app.Tap("device_add.png");
            var screen = app.Do("scan http://qr.example/d?IMEI=868001000000055&activationCode=Q7W8E9");
            Assert.Contains("== 添加设备", screen);
            Assert.Contains("868001000000055", screen);
            // Going back to the device tab lets the add button be tapped again.
            app.Do("back");

            app.Tap("device_add.png");
            screen = app.Do("scan http://qr.example/k?UUID=KB-0001");
            Assert.Contains("== 看板设备", screen);
            Assert.Contains("KB-0001", screen);
            app.Do("back");

            string card = null;
            // The card is created through the admin API, and its password is then read from the
            // store, because the scan text must carry both.
            app.AsAdmin(async api => card = await api.SuperAdministrators_GetRechargeCardAsync(new RechargeCycleMonth { Cycle = 3 }));
            var password = app.Server.Store.Cards.Single(c => c.CardNo == card).Password;
            app.Tap("device_add.png");
            screen = app.Do($"scan http://qr.example/c?CardNo={card}&Password={password}");
            Assert.Contains("== 充值", screen);
            Assert.Contains(card, screen);
        }
    }
}
