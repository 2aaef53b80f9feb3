/*
 * Checks two device-list rules through view models inside a RulesApp. Scanned texts are fed to
 * CustomScanViewModel's command, and the fields it sets are compared per case.
 * RootDeviceViewModel's list is loaded from the store, then reloaded after yesterday's records are
 * cleared, to see which rows carry the OEE badges.
 */
using System.Linq;
using WeldaLio.Core.ViewModels;
using Xunit;

namespace WeldaLio.Tests.Rules
{
    /// <summary>
    /// The device list's rules the screen does not show in text: what CustomScanViewModel makes of a scanned
    /// text, and which rows RootDeviceViewModel marks with the lowest / highest OEE badge.
    /// </summary>
    public class DeviceListRules
    {
        /// <summary>
        /// Keys match regardless of case, values are URL-decoded (Q%2B7 gives Q+7) and text after #
        /// is dropped. An empty activation code, or an IMEI only in the path, gives no type. A card
        /// without a password still counts, with an empty password rather than null.
        /// </summary>
        [Theory]
        [InlineData("http://qr.example/a?IMEI=8680&activationCode=Q7W8", ScanQRType.DeviceInfoUrl, "8680|Q7W8")]
        [InlineData("imei=8680&ACTIVATIONCODE=Q%2B7#top", ScanQRType.DeviceInfoUrl, "8680|Q+7")]
        [InlineData("http://qr.example/a?IMEI=8680&activationCode=", ScanQRType.None, "")]
        [InlineData("http://qr.example/k?uuid=KB-0001", ScanQRType.KanbanDevieUrl, "KB-0001")]
        [InlineData("CardNo=123456&Password=987", ScanQRType.RechargeCardNo, "123456|987")]
        [InlineData("CardNo=123456", ScanQRType.RechargeCardNo, "123456|")]
        [InlineData("http://qr.example/IMEI/8680", ScanQRType.None, "")]
        public void ScannedTextBecomesTheCodeItNamesOnce(string text, ScanQRType type, string values)
        {
            using (new RulesApp())
            {
                var handed = 0;
                // The ZXing result carries only the text and the QR format; raw bytes and points
                // are null.
                var vm = new CustomScanViewModel { Result = new ZXing.Result(text, null, null, ZXing.BarcodeFormat.QR_CODE) };
                vm.ScanResultAction = v => handed++;
                // Executing twice checks that the result is handed on only once.
                vm.ScanResultCommand.Execute(null);
                vm.ScanResultCommand.Execute(null);

                Assert.Equal(1, handed);
                Assert.Equal(type, vm.QRType);
                // Null fields are dropped before joining, so the expected string lists only the
                // fields the scan set, in this fixed order.
                var got = new[] { vm.ScanDeviceIMEI, vm.ScanDeviceCode, vm.ScanKanbanDeviceUUID, vm.ScanCardNo, vm.ScanCardNoPassword };
                Assert.Equal(values, string.Join("|", got.Where(v => v != null)));
            }
        }

        [Fact]
        public void LowestOeeGetsTheMinBadgeHighestTheMaxOnlyAboveZero()
        {
            using (var app = new RulesApp())
            {
                var vm = new RootDeviceViewModel();
                vm.ViewAppearing();
                // Loading runs asynchronously; Until polls until the list exists and the model is
                // no longer busy.
                Assert.True(RulesApp.Until(() => vm.ListDevices != null && !vm.IsBusy));
                // Sorted ascending by yesterday's use ratio, so the first row should carry the min
                // badge and the last the max.
                var lowest = vm.ListDevices.OrderBy(d => d.YesterdayUseRatio).ToList();
                Assert.Equal(new[] { lowest[0] }, vm.ListDevices.Where(d => d.IsMinOEEItem));
                Assert.Equal(new[] { lowest.Last() }, vm.ListDevices.Where(d => d.IsMaxOEEItem));

                // Nothing produced yesterday: the first row keeps the min badge and none gets max.
                app.Server.Store.Devices.ForEach(d => d.UseRecords.Clear());
                // The old list is kept to tell when the refresh has swapped in a new one.
                var before = vm.ListDevices;
                vm.ForceRefreshViewCommand.Execute(null);
                Assert.True(RulesApp.Until(() => vm.ListDevices != before && !vm.IsBusy));
                Assert.Equal(new[] { vm.ListDevices[0] }, vm.ListDevices.Where(d => d.IsMinOEEItem));
                Assert.DoesNotContain(vm.ListDevices, d => d.IsMaxOEEItem);
            }
        }
    }
}
