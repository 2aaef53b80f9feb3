/*
 * Shows a device's recharge records split into in-use and lapsed lists, with RecordTypeChecked
 * choosing which list the view shows and whether it counts as empty. Initialization fetches every
 * record for NetDeviceId once and partitions it by RecordType. The scan command opens a scanner
 * page and, when a recharge card code is scanned, navigates to the recharge page with the card
 * number, password and this device's id.
 */
using WeldaLio.Core.WebApi;
using MvvmCross.Core.ViewModels;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;

namespace WeldaLio.Core.ViewModels
{
    class RechargeRecordViewModel : BaseViewModel
    {
        private RechargeCheckedType _recordTypeChecked;

        public RechargeRecordViewModel()
        {

        }

        public List<WeldaLio.Core.WebApi.RechargeRecordViewModel> UsingRechargeRecordList { get; set; }

        public List<WeldaLio.Core.WebApi.RechargeRecordViewModel> LapsedRechargeRecordList { get; set; }

        public int NetDeviceId { get; set; }

        public ICommand StartRechargeScanCommand
        {
            get
            {
                return new MvxCommand(StartRechargeScan);
            }
        }

        public bool usingChecked
        {
            get
            {
                return this.RecordTypeChecked == RechargeCheckedType.Using;
            }
        }

        public bool lapsedChecked
        {
            get
            {
                return !usingChecked;
            }
        }

        public RechargeCheckedType RecordTypeChecked
        {
            get { return _recordTypeChecked; }
            // usingChecked, lapsedChecked and IsEmptyRecord depend on this value and have no
            // setters of their own, so Refresh is called after every assignment.
            set
            {
                this._recordTypeChecked = value;
                this.Refresh();
            }
        }

        public bool IsEmptyRecord
        {
            get
            {
                if (usingChecked)
                {
                    return UsingRechargeRecordList == null || UsingRechargeRecordList.Count <= 0;
                }
                else
                {
                    return LapsedRechargeRecordList == null || LapsedRechargeRecordList.Count <= 0;
                }
            }
        }


        protected override async Task OnSafeInitialize()
        {

            var fullList = await ApiClient.Default.ReCharge_GetRechargeRecordListAsync(NetDeviceId);

            // The two filters are complementary, so each record lands in exactly one list; any
            // RecordType other than Lapsed counts as in use.
            this.UsingRechargeRecordList = fullList.Where(s => s.RecordType != RechargeRecordType.Lapsed).ToList();

            this.LapsedRechargeRecordList = fullList.Where(s => s.RecordType == RechargeRecordType.Lapsed).ToList();

        }

        private void StartRechargeScan()
        {
            var vm = this.For<CustomScanViewModel>().Navigate();
            if (vm != null)
            {
                // The callback is attached only when navigation returns an instance; a null result
                // leaves the scanner without a handler.
                vm.ScanResultAction = OnScanResult;
            }
        }

        private void OnScanResult(CustomScanViewModel obj)
        {
            if (obj.QRType == ScanQRType.RechargeCardNo)
            {
                this.For<RechargeViewModel>()
                    .WithParam(s => s.CardNo, obj.ScanCardNo)
                    .WithParam(s => s.Password, obj.ScanCardNoPassword)
                    .WithParam(s => s.NetDeviceId, this.NetDeviceId)
                    .Navigate();
            }
            else
            {
                obj.ShowUnknowQRMsg();
            }
        }
    }
}
