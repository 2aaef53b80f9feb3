/*
 * Registers a shipped device through the scan-to-add flow. A wrong activation code is refused. The
 * right code opens the form, and once the name and workshop are filled in, saving lists the device
 * and stores it as activated for company 1.
 */
using System.Linq;
using System.Threading;
using WeldaLio.Core.WebApi;
using Xunit;

namespace WeldaLio.Tests.Jobs
{
    public class J18_AddDevice
    {
        [Fact]
        public void ShippedDeviceIsActivatedAndListedWrongCodeRefused()
        {
            using var app = new JobApp();
            // The admin first marks this IMEI as shipped with activation code Z1X2C3, so that only
            // this code is accepted below.
            app.AsAdmin(api => api.SuperAdministrators_PutShippedAsync("868001000000066", "Z1X2C3", 1, CancellationToken.None));
            app.Tap("(tab) 设备");

            app.Tap("device_add.png");
            Assert.Contains("!! 错误: 激活码不正确", app.Do("scan http://qr.example/d?IMEI=868001000000066&activationCode=AAAAAA"));
            app.Do("ok");
            app.Do("back");

            app.Tap("device_add.png");
            var screen = app.Do("scan http://qr.example/d?IMEI=868001000000066&activationCode=Z1X2C3");
            Assert.Contains("== 添加设备", screen);
            Assert.Contains("868001000000066", screen);
            // Entry 1 takes the device name; entry 2, the workshop, is still empty when the add
            // button is tapped.
            app.Do("type 1 压铸机6号");
            // Element 3 is the add button, and it refuses the save while either field is empty.
            Assert.Contains("!! 错误: 设备名称和车间不能为空", app.Do("tap 3"));
            app.Do("ok");
            app.Do("type 2 三车间");
            screen = app.Tap("添加");

            Assert.Contains("== 云压铸[设备]", screen);
            Assert.Contains("三车间", screen);
            Assert.Contains("压铸机6号 离线", screen);
            var device = app.Server.Store.Devices.Single(d => d.Imei == "868001000000066");
            // The status, company and workshop are compared as one tuple, so a mismatch shows all
            // three values.
            Assert.Equal((DeviceType.Actived, 1, "三车间"), (device.Status, device.CompanyId, device.WorkShop));
        }
    }
}
