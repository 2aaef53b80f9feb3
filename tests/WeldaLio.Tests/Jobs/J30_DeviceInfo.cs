/*
 * Checks the device info page in view and edit modes. A device that was never recharged says so.
 * Renaming to a name that is already taken is refused. A valid save stores the new name and the
 * changed list of external devices, and leaves the pickers unchanged.
 */
using System.Linq;
using Xunit;

namespace WeldaLio.Tests.Jobs
{
    public class J30_DeviceInfo
    {
        [Fact]
        public void InfoShownEditedWithAppendInfoAndSaved()
        {
            using var app = new JobApp();
            app.Tap("(tab) 设备");
            app.Tap("压铸机4号");
            // 压铸机4号 has no recharge, unlike 压铸机1号 below.
            Assert.Contains("服务到期 | 暂未充值  〉", app.Tap("设备 信息"));
            app.Do("back");
            app.Do("back");
            app.Tap("压铸机1号");
            var screen = app.Tap("设备 信息");
            Assert.Contains("== 设备信息(压铸机1号)", screen);
            Assert.Contains("生产厂商 | 力劲", screen);
            Assert.Contains("服务到期 | 2", screen);
            Assert.Contains("设备名称 | 模温机", screen);
            Assert.Contains("压铸机报警", screen);
            Assert.Contains("压铸参数", screen);

            app.Tap("] 编辑");
            // Type finds the entry by its current text, so the name entry is addressed by the old
            // name.
            app.Type("压铸机1号", "压铸机2号");
            Assert.Contains("!! 错误: 设备名称已存在", app.Tap("] 保存"));
            app.Do("ok");
            // After the refusal, the entry now holds 压铸机2号.
            app.Type("压铸机2号", "压铸机1号A");
            app.Tap("添加外部设备");
            // One external-device row is added and one row is deleted; the store check below shows
            // the net result.
            app.Tap("] 删除");
            screen = app.Tap("] 保存");
            Assert.Contains("] 编辑", screen);
            Assert.Contains("设备名称 | 压铸机1号A", screen);

            var device = app.Server.Store.Devices.Single(d => d.NetDeviceId == 1001);
            Assert.Equal("压铸机1号A", device.EquipmentName);
            Assert.Equal(new[] { "给汤机", "设备3" }, device.AppendInfo2.Select(a => a.DeviceName));
            // The alarm list and parameter list were not touched, so they keep their earlier
            // values.
            Assert.Equal(("压铸机报警", 1), (device.AlarmListName, device.ParamListId));   // the untouched pickers
        }
    }
}
