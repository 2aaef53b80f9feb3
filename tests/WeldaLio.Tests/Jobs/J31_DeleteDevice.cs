/*
 * Checks device deletion from the info page. A device that is not offline is refused at once. An
 * offline one asks for its name to be typed again. A wrong name leaves the device active, while
 * the right name marks it invalid and removes it from the list.
 */
using System.Linq;
using WeldaLio.Core.WebApi;
using Xunit;

namespace WeldaLio.Tests.Jobs
{
    public class J31_DeleteDevice
    {
        [Fact]
        public void OnlyAnOfflineDeviceWhoseNameIsTypedAgainIsDeleted()
        {
            using var app = new JobApp();
            app.Tap("(tab) 设备");
            app.Tap("压铸机1号");
            app.Tap("设备 信息");
            // 压铸机1号 is running, so deletion is refused before any prompt.
            Assert.Contains("!! 信息: 设备不在离线状态，无法删除。", app.Tap("删除设备"));
            app.Do("ok");
            app.Do("back");
            app.Do("back");

            app.Tap("压铸机4号");
            app.Tap("设备 信息");
            Assert.Contains("请输入设备(压铸机4号)的编号后继续操作", app.Tap("删除设备"));
            // The prompt's entry is filled with the wrong device's name.
            app.Type("<>", "压铸机3号");
            Assert.Contains("!! 信息: 设备名称不匹配，无法删除", app.Tap("确认删除设备"));
            app.Do("ok");
            var device = app.Server.Store.Devices.Single(d => d.NetDeviceId == 1004);
            // The refused attempt left the stored status unchanged.
            Assert.Equal(DeviceType.Actived, device.Status);

            // The entry now holds 压铸机3号, so it is addressed by that text.
            app.Type("压铸机3号", "压铸机4号");
            var screen = app.Tap("确认删除设备");
            Assert.Contains("!! 信息: 设备已删除", screen);
            screen = app.Do("ok");
            Assert.Contains("== 云压铸[设备]", screen);
            Assert.Contains("压铸机3号", screen);
            Assert.DoesNotContain("压铸机4号", screen);
            // This is the same store object read earlier: deletion marks it Invalid instead of
            // removing it.
            Assert.Equal(DeviceType.Invalid, device.Status);
        }
    }
}
