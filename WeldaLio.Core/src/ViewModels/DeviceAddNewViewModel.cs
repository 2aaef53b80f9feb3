/*
 * Looks up a device on the server during initialization, using the local IEMI and ActiceCode that
 * must already be set, and keeps the server's IEMI and OEM name. The add command then checks the
 * user's equipment name and workshop, submits an activation with the server IEMI and CompanyId -1,
 * closes the page and finally invokes AddedDeviceAction if one was supplied.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using WeldaLio.Core.WebApi;
using MvvmCross.Core.ViewModels;

namespace WeldaLio.Core.ViewModels
{
    public class DeviceAddNewViewModel: BaseViewModel
    {
        
        public string ActiceCode { get; set; }
        public string DeviceIEMILocal { get; set; }
        public string DeviceIEMIServer { get; set; }
        public string OEMName { get; set; }

        public string WorkShop { get; set; }
        public string EquipmentName { get; set; }

        /// <summary>
        /// 添加完成后的 执行操作 （刷新列表页面使用）
        /// </summary>
        public Action AddedDeviceAction { get; set; }
        /// <summary>
        /// 此时已获得 传入的两个参数
        /// </summary>
        /// <returns></returns>
        protected override async Task OnSafeInitialize()
        {
            // Both inputs are sent as they are; the IEMI returned here, not DeviceIEMILocal, is
            // the one later submitted.
            var ret =
                await ApiClient.Default.Device_GetDevicesAddNewViewModelAsync(this.DeviceIEMILocal, this.ActiceCode);
            this.DeviceIEMIServer = ret.IEMI;
            this.OEMName = ret.OEMName;

            await base.OnSafeInitialize();
        }


        /// <summary>
        /// 确定按钮 提交
        /// </summary>
        public ICommand AddNewCommand => this.NewSafeCommand(this.OnAddNew);

        private async Task OnAddNew()
        {
            // Whitespace-only input counts as empty, and the throw stops the submit before any
            // request is sent.
            if (string.IsNullOrWhiteSpace(this.EquipmentName) || string.IsNullOrWhiteSpace(this.WorkShop))
            {
                throw new SwaggerException($"设备名称和车间不能为空");
            }
            var model = new ActiveViewModelSubmit
            {CompanyId = -1,
                EquipmentName = this.EquipmentName,
                Iemi = this.DeviceIEMIServer,
                WorkShop = this.WorkShop
            };
            await ApiClient.Default.Device_PutActiveAsync(model);
            // Close is called before the callback, so the list refresh runs after this page is
            // asked to close.
            this.Close();
            //添加完成后 要刷新之前的 设备列表界面
            if (this.AddedDeviceAction!=null)
            {
                this.AddedDeviceAction.Invoke();
            }
        }
    }
}
