/*
 * Device detail screen, which is also the editor for that device. Initialization loads the
 * details, puts a "(default)" entry first in both the alarm list (empty key) and the parameter
 * list (key -1), and turns a null ParamListId into -1 so that entry is selected. It also makes
 * sure the external-device collection exists and builds the expiry text. The edit command toggles
 * edit mode; leaving it sends the edited fields to the server. Other commands add or remove
 * external-device entries, scan a recharge card, open recharge records, or delete the device when
 * it is offline.
 */
using WeldaLio.Core.WebApi;
using MvvmCross.Core.ViewModels;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace WeldaLio.Core.ViewModels
{
    public class DeviceDetailsInfoViewModel : DeviceBaseViewModel
    {
        public DeviceDetailsInfoViewModel()
        {
        }

        public WebApi.DeviceDetailsInfoViewModel DetailsInfo { get; set; }

        public bool IsEditMode { get; set; }

        /// <summary>
        /// The button shows the next action: "save" while editing, "edit" otherwise.
        /// </summary>
        public string EditModeButtonText { get { return IsEditMode ? "保存" : "编辑"; } }

        public string ExpireDateInfo { get; set; }

        public ICommand TappedEditCommand
        {
            get
            {
                return NewSafeCommand(this.OnEditModeCommandAsync);
            }
        }

        public ICommand DeleteDeviceCommand
        {
            get
            {
                return new MvxCommand(this.DeleteDevice);
            }
        }

        public ICommand AddAppendInfo2Command
        {
            get
            {
                return new MvxCommand(OnAddAppendInfo2);
            }
        }
        public ICommand DeleteAppendInfo2Command
        {
            get
            {
                return new MvxCommand<object>(OnDeleteAppendInfo2);
            }
        }

        public ICommand StartRechargeScanCommand
        {
            get
            {
                return new MvxCommand(StartRechargeScan);
            }
        }
        public ICommand StartRechargeRecordCommand
        {
            get
            {
                return new MvxCommand(StartRechargeRecord);
            }
        }

        private void OnDeleteAppendInfo2(object obj)
        {
            DeviceDetailsAppendInfo2 vm;
            // Parameters of any other type are ignored.
            if ((vm = obj as DeviceDetailsAppendInfo2) != null)
            {
                this.DetailsInfo.AppendInfo2.Remove(vm);
            }
        }

        private void StartRechargeRecord()
        {
            this.For<RechargeRecordViewModel>().WithParam(s => s.NetDeviceId, this.DetailsInfo.NetDeviceId).Navigate();
        }

        private void StartRechargeScan()
        {
            // The scan callback is attached only when navigation returns a view model instance.
            var vm = this.For<CustomScanViewModel>().Navigate();
            if (vm != null)
            {
                vm.ScanResultAction = OnScanResult;
            }
        }

        private void OnScanResult(CustomScanViewModel obj)
        {
            // Only a recharge-card QR code moves on to the recharge screen, carrying the scanned
            // card number and password. Any other type shows an unknown-QR message on the scan
            // screen.
            if (obj.QRType == ScanQRType.RechargeCardNo)
            {
                this.For<RechargeViewModel>()
                    .WithParam(s => s.CardNo, obj.ScanCardNo)
                    .WithParam(s => s.Password, obj.ScanCardNoPassword)
                    .Navigate();
            }
            else
            {
                obj.ShowUnknowQRMsg();
            }
        }

        private void OnAddAppendInfo2()
        {
            // The existing count plus one names the new entry. With 14 entries, curDevCount is 15,
            // so "设备15" is added. With 15 entries, curDevCount is 16 and the add is refused.
            int curDevCount = this.DetailsInfo.AppendInfo2.Count + 1;//主设备也算一个
            if (curDevCount <= 15)
            {
                var name = string.Format("设备{0}", curDevCount);
                this.DetailsInfo.AppendInfo2.Add(new DeviceDetailsAppendInfo2() { DeviceName = name, InstallDate = DateTime.Now });
            }
            else
            {
                this.ShowInfo("外部设备过多，无法继续添加");
            }
        }

        private async Task OnEditModeCommandAsync()
        {
            if (IsEditMode)
            {
                // Sends a new request object holding only these fields. AppendInfo2 is the same
                // collection instance the screen edits.
                var modifyViewModel = new WebApi.DeviceDetailsInfoViewModel
                {
                    EquipmentName = DetailsInfo.EquipmentName,
                    InstallationDate = DetailsInfo.InstallationDate,
                    Manufacturer = DetailsInfo.Manufacturer,
                    ModelNum = DetailsInfo.ModelNum,
                    WorkShop = DetailsInfo.WorkShop,
                    NetDeviceId = DetailsInfo.NetDeviceId,
                    ParamListId = DetailsInfo.ParamListId,
                    AlarmListName = DetailsInfo.AlarmListName,
                    AppendInfo2 = DetailsInfo.AppendInfo2,
                    SortId = DetailsInfo.SortId
                };
                // Maps the -1 "(default)" selection back to null before sending.
                if (modifyViewModel.ParamListId != null && modifyViewModel.ParamListId < 0)
                {
                    modifyViewModel.ParamListId = null;
                }
                await ApiClient.Default.Device_UpdateDetailsInfoAsync(modifyViewModel);
                // Runs only after the update call completes. If the call throws, the toggle below
                // is skipped and the screen stays in edit mode.
                this.EquipmentName = this.DetailsInfo.EquipmentName;
            }
            // Entering edit mode makes no server call; only leaving it saves.
            this.IsEditMode = !this.IsEditMode;
            this.Refresh();
        }

        protected override async Task OnSafeInitialize()
        {
            var model = new DeviceDetailsInfoReqModel()
            {
                NetDeviceId = this.NetDeviceId
            };
            this.DetailsInfo = await ApiClient.Default.Device_DetailsInfo2Async(model);
            // Inserted at index 0 so the default entry is listed first. The empty key stands for
            // no alarm list.
            this.DetailsInfo.AllAlarmName2.Insert(0, new KeyValuePairOfStringAndString()
            {
                Key = string.Empty,
                Value = "(默认)",
            });
            this.DetailsInfo.AllParamName2.Insert(0, new KeyValuePairOfInt32AndString() { Key = -1, Value = "(默认)" });
            if (this.DetailsInfo.ParamListId == null)
            {
                this.DetailsInfo.ParamListId = -1;
            }
            if (this.DetailsInfo.AppendInfo2 == null)
            {
                this.DetailsInfo.AppendInfo2 = new System.Collections.ObjectModel.ObservableCollection<DeviceDetailsAppendInfo2>();
            }
            if (this.DetailsInfo.ExpireDate == null)
            {
                this.ExpireDateInfo = "暂未充值";
            }
            else
            {
                // Treated as expired once the remaining time is zero or negative. Days overdue
                // round up: an expiry 1.2 days ago shows 2 days, and one just reached shows 0.
                if (this.DetailsInfo.ExpireDate.Value.Subtract(DateTime.Now).TotalHours <= 0)
                {
                    this.ExpireDateInfo = "充值已经过期" + ((int)(Math.Ceiling((DateTime.Now.Subtract(this.DetailsInfo.ExpireDate.Value).TotalDays)))).ToString() + "天";
                }
                else
                {
                    // A future expiry shows only its date.
                    this.ExpireDateInfo = this.DetailsInfo.ExpireDate.Value.ToString("yyyy年MM月dd日");
                }
            }
            // The suffix is added in all three cases: not recharged, expired, or dated.
            this.ExpireDateInfo += "  〉";

            await base.OnSafeInitialize();
        }
        private void DeleteDevice()
        {
            // Deletion is allowed only while the machine is offline.
            if (this.DetailsInfo.WorkStatus != DeviceWorkStatus.Offline)
            {
                ShowInfo("设备不在离线状态，无法删除。");
                return;
            }
            // Passes both the id and the name so the delete screen can identify the device.
            this.For<DeviceDeleteViewModel>().WithParam(v => v.NetDeviceId, NetDeviceId)
                .WithParam(v => v.EquipmentName, EquipmentName).Navigate();
        }
    }
}
