/*
 * Opens one shot's detail page and checks its header rows. Each measured item then appears as
 * standard, upper limit, value and lower limit rows. The values with warnings must be exactly the
 * red texts.
 */
using System.Linq;
using Xunit;

namespace WeldaLio.Tests.Jobs
{
    public class J27_ShotDetail
    {
        [Fact]
        public void ShotShowsHeaderThenStdUpperValueLowerWithWarningsInRed()
        {
            using var app = new JobApp();
            // These are the value indexes of the twelve displayed items, in screen order; index 24
            // is 铸造压力.
            int[] order = { 0, 1, 2, 3, 4, 5, 6, 7, 8, 24, 10, 11 };
            var shots = app.Server.Store.Devices.Single(d => d.NetDeviceId == 1001).Shots.OrderByDescending(s => s.Time).Take(30).ToList();
            // Prefers a shot with at least one warning among those items, so that red texts are
            // tested; otherwise shots[1] is used and no red is expected.
            var shot = shots.FirstOrDefault(s => order.Any(i => s.Warn[i])) ?? shots[1];
            app.Tap("(tab) 设备");
            app.Tap("压铸机1号");
            app.Tap("曲线 列表");
            var screen = app.Tap($"{shot.Time:yyyy-MM-dd HH:mm:ss}");

            Assert.Contains("== 压射详情", screen);
            Assert.Matches($@"\[1\] 采集时间 \| {shot.Time:yyyy-MM-dd HH:mm:ss}\s+\[2\] 模具编号 \| D-1001\s+\[3\] 生产班次 \| (早|中|晚)班\s+\[4\] 产品类型 \| \S+\s+" +
                $@"\[5\] 1速 标准值 \| {shot.Std[0]}\s+\[6\] 1速 上限 \| {shot.Up[0]}\s+\[7\] 1速 \| {shot.Value[0]}\s+\[8\] 1速 下限 \| {shot.Down[0]}\n", screen);
            // There are 4 header rows plus 12 items of 4 rows each, so the last items appear only
            // after scrolling.
            screen = app.Swipe("采集时间", "up");                        // 4 + 12 x 4 rows: the rest below
            Assert.Matches($@"铸造压力 标准值 \| {shot.Std[24]}\s+\[\d+\] 铸造压力 上限 \| {shot.Up[24]}\s+\[\d+\] 铸造压力 \| {shot.Value[24]}\n", screen);
            // Each red text is the value of a warned item, in display order.
            Assert.Equal(order.Where(i => shot.Warn[i]).Select(i => shot.Value[i].ToString()), app.RedTexts());
        }
    }
}
