/*
 * Redeems a recharge card, given CardNo and Password, for one of the devices the card can be
 * applied to. Initialization asks the API for the card's info, fills DeviceList, preselects the
 * device matching NetDeviceId or else the first one, and either closes with a message when the
 * card is not unused or sets the recharge cycle in months. The recharge command re-checks the card
 * status and the selection before posting the card number, cycle and chosen device.
 */
using WeldaLio.Core.WebApi;
using MvvmCross.Core.ViewModels;
using Rg.Plugins.Popup.Extensions;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;

namespace WeldaLio.Core.ViewModels
{
    class RechargeViewModel : BaseViewModel
    {
        private RechargeDeviceViewModel _selectedDevice;
        
        /// <summary>
        /// True while NetDeviceId is still 0, the value initialization treats as no preselected
        /// device.
        /// </summary>
        public bool IsDetailEnter
        {
            get
            {
                return this.NetDeviceId == 0;
            }
        }

        public string CardNo { get; set; }
        public string Password { get; set; }
        public int Cycle { get; set; }
        public string CycleText { get; set; }

        public int NetDeviceId { get; set; }

        public RechargeInfoViewModel RechargeInfoModel { get; set; }

        public ObservableCollection<RechargeDeviceViewModel> DeviceList { get; set; }

        public RechargeDeviceViewModel SelectedDevice
        {
            get
            {
                return this._selectedDevice;
            }
            set
            {
                this._selectedDevice = value;

                // Shown before the list arrives, so the picker keeps it when the list is bound.
                this.RaisePropertyChanged(() => this.SelectedDevice);
                this.RaisePropertyChanged(() => this.ExpireDateInfo);
            }
        }

        /// <summary>
        /// Empty with no selection, a fixed not-yet-recharged text when ExpireDate is null, an
        /// overdue day count once the date is reached, or else the date as year, month and day. The
        /// empty setter lets a binding write without effect.
        /// </summary>
        public string ExpireDateInfo
        {
            get
            {
                var expireInfo = string.Empty;
                if (this.SelectedDevice != null)
                {
                    if (this.SelectedDevice.ExpireDate != null)
                    {
                        // Days over are rounded up as on the info page, e.g. -2.4 days left shows
                        // 3 days over.
                        var remainingDays = this.SelectedDevice.ExpireDate.Value.Subtract(DateTime.Now).TotalDays;
                        if (remainingDays <= 0)
                        {
                            expireInfo = $"充值已经过期{(int)Math.Ceiling(-remainingDays)}天";
                        }
                        else
                        {
                            expireInfo = this.SelectedDevice.ExpireDate.Value.ToString("yyyy年MM月dd日");
                        }
                    }
                    else
                    {
                        expireInfo = "暂未充值";
                    }
                }
                return expireInfo;
            }
            set { }
        }

        public ICommand RechargeCommand
        {
            get
            {
                return NewSafeCommand(Recharge);
            }
        }

        protected override async Task OnSafeInitialize()
        {

            var model = new RechargeCardnoViewModel()
            {
                CardNo = this.CardNo,
                Password = this.Password
            };

            this.RechargeInfoModel = await ApiClient.Default.ReCharge_GetRechargeInfoAsync(model);
            if (this.RechargeInfoModel != null)
            {
                // With no devices in the card info nothing further happens here: DeviceList stays
                // unset, the card status is not checked, and Cycle stays 0.
                if (this.RechargeInfoModel.DeviceList != null && this.RechargeInfoModel.DeviceList.Count > 0)
                {
                    this.DeviceList = this.RechargeInfoModel.DeviceList;

                    if (this.NetDeviceId != 0)
                    {
                        // FirstOrDefault yields null when the passed-in device is not in the
                        // card's list, leaving nothing selected.
                        this.SelectedDevice = this.DeviceList.FirstOrDefault(f => f.NetDeviceId == this.NetDeviceId);
                    }
                    else
                    {
                        this.SelectedDevice = this.DeviceList.FirstOrDefault();
                    }

                    // Any status other than Unused closes the page; only Invalid and Used set
                    // their own text, and any other status keeps the empty default.
                    if (this.RechargeInfoModel.CardNoStatus != CardnoStatus.Unused)
                    {
                        string msg = string.Empty;
                        if (this.RechargeInfoModel.CardNoStatus == CardnoStatus.Invalid)
                        {
                            msg = "充值卡无效，请重新扫描充值卡";
                        }
                        if (this.RechargeInfoModel.CardNoStatus == CardnoStatus.Used)
                        {
                            msg = "充值卡已经被使用，请重新扫描充值卡";
                        }
                        ShowInfo(msg);
                        this.Close();
                    }
                    else
                    {
                        // The card's ExpireMonth becomes the cycle sent with the recharge, e.g. 6
                        // displays as "6个月".
                        this.Cycle = this.RechargeInfoModel.ExpireMonth;
                        this.CycleText = $"{Cycle}个月";
                    }
                }
            }
            else
            {
                ShowInfo("充值卡不存在");
                this.Close();
            }


            await base.OnSafeInitialize();
        }

        private async Task Recharge()
        {

            var model = new RechargeAddViewModel();
            model.CardNo = this.CardNo;
            model.Cycle = this.Cycle;

            // A card that is not Unused closes the page without calling the API, while a missing
            // device only shows a prompt and keeps the page open.
            if (this.RechargeInfoModel.CardNoStatus != CardnoStatus.Unused)
            {
                ShowInfo("充值卡无效");
                this.Close();
                return;
            }

            if (this.SelectedDevice == null)
            {
                ShowInfo("请选择设备");
                return;
            }
            model.NetDeviceId = this.SelectedDevice.NetDeviceId;

            await ApiClient.Default.ReCharge_AddRechargeRecordAsync(model);

            ShowInfo("充值成功");

            this.Close();
        }

    }
}
