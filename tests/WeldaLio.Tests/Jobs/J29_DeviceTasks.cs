/*
 * Lists a device's production tasks and searches them by product name or order number. A search
 * with no match shows the empty-list text.
 */
using Xunit;

namespace WeldaLio.Tests.Jobs
{
    public class J29_DeviceTasks
    {
        [Fact]
        public void TasksListedThenSearchedByOrderOrProduct()
        {
            using var app = new JobApp();
            app.Tap("(tab) 设备");
            app.Tap("压铸机1号");
            var screen = app.Tap("生产 任务");
            Assert.Contains("== 生产任务(压铸机1号)", screen);
            Assert.Contains("订单编号 | SO1001003", screen);
            Assert.Contains("订单编号 | SO1001001", screen);

            // Matching on "] 搜索" picks an element whose label begins with 搜索.
            Assert.Contains("== 搜索任务", app.Tap("] 搜索"));
            app.Type("输入搜索的关键字", "壳体");
            // On the search page, the same label runs the search and returns to the task list.
            screen = app.Tap("] 搜索");
            Assert.Contains("产品名称 | 左前壳体", screen);
            Assert.DoesNotContain("SO1001003", screen);

            app.Tap("] 搜索");
            app.Type("输入搜索的关键字", "SO9999");
            // No order or product contains SO9999.
            Assert.Contains("当前无任务信息", app.Tap("] 搜索"));
        }
    }
}
