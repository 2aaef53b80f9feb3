/*
 * Manages one kanban device identified by KanbanUUID. Initialization fills the kanban type choices
 * from the locally stored app configuration JSON and asks the API whether the device is already
 * bound to a company. The add command sends the chosen KanBanType to activate the device, and the
 * reset command resets it; both show a restart prompt and close the page. KanbanUUID must be set
 * before initialization, since each API call here sends it.
 */
using WeldaLio.Core.WebApi;
using MvvmCross.Core.ViewModels;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;

namespace WeldaLio.Core.ViewModels
{
    public class KanbanAddViewModel : BaseViewModel
    {
        public string KanbanUUID { get; set; }

        public string IsActivedText
        {
            get
            {
                return IsActived == true ? "是" : "否";
            }
        }

        /// <summary>
        /// Set only during initialization: true when the device info returned by the API has a
        /// CompanyId.
        /// </summary>
        public bool IsActived { get; private set; }

        public bool IsNonActived
        {
            get
            {
                return !IsActived;
            }
        }

        public List<KeyValuePair<string,string>> ListKanBanType { get; set; }

        public string KanBanType { get; set; }

        public ICommand AddNewCommand
        {
            get
            {
                return NewSafeCommand(OnAddNew);
            }
        }

        public ICommand ResetCommand
        {
            get
            {
                return NewSafeCommand(OnReset);
            }
        }

        private async Task OnReset()
        {

            await ApiClient.Default.KanbanDevice_ResetKanbanDeviceInfoAsync(new DeviceReqModel()
            {
                UUID = KanbanUUID
            });
            ShowInfo("重置成功，请重启设备");

            this.Close();
        }

        protected override async Task OnSafeInitialize()
        {
            var localConfigModel = JsonConvert.DeserializeObject<AppConfigurationViewModel>(LocalSettingService.AppConfiguration);

            // The list is built only when the stored configuration parses and has at least one
            // type; otherwise ListKanBanType keeps its previous value, which is null on a fresh
            // instance.
            if (localConfigModel != null && localConfigModel.KanBanType != null && localConfigModel.KanBanType.Count > 0)
            {
                this.ListKanBanType = new List<KeyValuePair<string, string>>();
                foreach (var model in localConfigModel.KanBanType)
                {
                    this.ListKanBanType.Add(new KeyValuePair<string, string>(model.Key, model.Value));
                }
            }
            

            
            var result = await ApiClient.Default.KanbanDevice_GetKanbanDeviceInfoAsync(new DeviceReqModel()
            {
                UUID = KanbanUUID
            });

            this.IsActived = result.CompanyId.HasValue;

            await base.OnSafeInitialize();
        }

        private async Task OnAddNew()
        {

            await ApiClient.Default.KanbanDevice_UpdateKanbanDeviceInfoAsync(new DeviceUpdateReqModel()
            {
                UUID = KanbanUUID,
                KanBanType = this.KanBanType
            });
            ShowInfo("激活成功，请重启设备");

            this.Close();
        }
    }
}
