/*
 * Sets the app type and the current roles, builds the device menu and checks which tiles it shows,
 * in order. It also checks that IsOddItem alternates, starting true on the first tile.
 */
using System.Linq;
using WeldaLio.Core;
using WeldaLio.Core.ViewModels;
using RoleEnum = WeldaLio.Core.WebApi.RoleEnum;
using Xunit;

namespace WeldaLio.Tests.Rules
{
    /// <summary>BaseViewModel.HasRight as the device menu (DeviceDetailsViewModel) applies it to its tiles.</summary>
    public class RoleRules
    {
        [Theory]
        [InlineData("ManufacturerAppDeviceShowAlarm,ManufacturerAppDeviceShowInfo", AppType.YunYaZhu, "报警信息,设备信息")]
        [InlineData("ManufacturerCEO", AppType.YunYaZhu, "设备产能,生产统计,工艺参数,报警信息,曲线列表,生产任务,设备信息")]
        [InlineData("ManufacturerAdmin,ManufacturerUser", AppType.YunShuKong, "设备产能,生产统计,工艺参数,报警信息,生产任务,设备信息")]
        [InlineData("ManufacturerUser,ManufacturerAppTabShowDevice", AppType.YunYaZhu, "")]
        public void DeviceMenuShowsOnlyTheTilesTheRolesGrant(string roles, AppType appType, string tiles)
        {
            App.MyAppType = appType;
            // Each comma-separated name must match a RoleEnum member exactly or Enum.Parse throws;
            // AllRoles is static, so it stays set after the test.
            BaseViewModel.AllRoles = roles.Split(',').Select(r => (RoleEnum)System.Enum.Parse(typeof(RoleEnum), r)).ToList();

            var menu = new DeviceDetailsViewModel().ModelPairs;

            // Tile names may hold line breaks, removed before joining; the last row expects no
            // tiles, so an empty string.
            Assert.Equal(tiles, string.Join(",", menu.Select(t => t.Name.Replace("\n", ""))));
            Assert.Equal(Enumerable.Range(0, menu.Count).Select(i => i % 2 == 0), menu.Select(t => t.IsOddItem));
        }
    }
}
