/*
 * Drives the kanban device page reached by scanning a kanban URL. Deleting an active board resets
 * it and clears its company. A rescan then shows the board inactive, and picking a type before
 * activating stores both the company and the type.
 */
using System.Linq;
using Xunit;

namespace WeldaLio.Tests.Jobs
{
    public class J34_KanbanBoard
    {
        [Fact]
        public void BoardResetThenActivatedWithAType()
        {
            using var app = new JobApp();
            // The same store entry is read again after each server action below, so the asserts
            // see what the server changed.
            var board = app.Server.Store.Kanbans.Single(k => k.UUID == "KB-0001");
            app.Tap("(tab) 设备");
            app.Tap("device_add.png");
            var screen = app.Do("scan http://kanban/?UUID=KB-0001");
            Assert.Contains("== 看板设备", screen);
            Assert.Contains("是否激活\n是", screen);
            Assert.Contains("!! 信息: 重置成功，请重启设备", app.Tap("] 删除"));
            app.Do("ok");
            Assert.Null(board.CompanyId);

            app.Tap("device_add.png");
            screen = app.Do("scan http://kanban/?UUID=KB-0001");
            Assert.Contains("是否激活\n否", screen);
            // Tapping the current type opens the choice list; the next tap picks 质量看板 from it.
            app.Tap("生产看板");
            Assert.Contains("] 质量看板", app.Tap("质量看板"));
            Assert.Contains("!! 信息: 激活成功，请重启设备", app.Tap("] 激活"));
            Assert.Equal(1, board.CompanyId);
            // The type picked as 质量看板 is stored as the string "3".
            Assert.Equal("3", board.KanBanType);
        }
    }
}
