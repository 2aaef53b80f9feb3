/*
 * Backs the quality search tab: initialization loads the company's devices and die numbers, puts
 * an all-entry at the head of each list and preselects the first real device. The search command
 * turns the chosen date range into whole days and opens the feature list for the selected device
 * and die. The page is shown only to users holding the ManufacturerAppTabShowSearch right.
 */
using WeldaLio.Core.WebApi;
using MvvmCross.Core.ViewModels;
using MvvmCross.Plugins.Messenger;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;

namespace WeldaLio.Core.ViewModels
{
    public class RootQualityViewModel : BaseViewModel
    {
        public DeviceInfo SelectedDevice { get; set; }

        public string CurDieNo { get; set; }

        public System.DateTime StartDate { get; set; }
        public System.DateTime EndDate { get; set; } = System.DateTime.Now;

        public System.Collections.ObjectModel.ObservableCollection<DeviceInfo> ListDevices { get; set; }

        public System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>> ListDies { get; set; }

        public override bool HasShowPageRight
        {
            get
            {
                return HasRight(RoleEnum.ManufacturerAppTabShowSearch);
            }
        }
        public RootQualityViewModel() : base()
        {
            // Together with EndDate's initializer this defaults the range to the last seven days,
            // ending now.
            StartDate = System.DateTime.Now.AddDays(-7);
        }

        protected override async Task OnSafeInitialize()
        {

            //获取此公司下所有设备
            var result = await ApiClient.Default.Company_GetDeviceListAsync(new DeviceListReq() { UseFcCurve = true, IsIncludeDie = true });
            if (result.ListDevices.Count > 0)
            {
                // The selection is taken before the all-entry is inserted, so it is a real device,
                // not the all-entry.
                SelectedDevice = result.ListDevices.First();
                // Shown before the list arrives, so the picker keeps it when the list is bound.
                RaisePropertyChanged(() => SelectedDevice);
            }

            CurDieNo = string.Empty;

            ListDevices = result.ListDevices;
            // The device all-entry has NetDeviceId 0 and the die all-entry an empty key, which
            // matches the empty CurDieNo set above.
            ListDevices.Insert(0, new DeviceInfo() { EquipmentName = "(全部)", NetDeviceId = 0 });

            ListDies = new System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>>();
            ListDies.Add(new System.Collections.Generic.KeyValuePair<string, string>(string.Empty, "(全部)"));
            foreach (var die in result.ListDies)
            {
                ListDies.Add(new System.Collections.Generic.KeyValuePair<string, string>(die, die));
            }


            await base.OnSafeInitialize();
        }

        public ICommand OpenFetaureListCommand
        {
            get
            {
                return new MvxCommand(OnOpenFetaureList);
            }
        }

        private void OnOpenFetaureList()
        {
            if (SelectedDevice == null)
            {
                ShowInfo("请选择一个设备");
                return;
            }

            var startTime = StartDate.Date;
            // The range runs from midnight of StartDate to the last second of EndDate's day, e.g.
            // an EndDate at 14:30 becomes 23:59:59 of that same day.
            var endTime = EndDate.AddDays(1).Date.AddSeconds(-1);

            this.For<DeviceDetailsFetureListViewModel>()
                .WithParam(v => v.NetDeviceId, SelectedDevice.NetDeviceId)
                .WithParam(v => v.EquipmentName, SelectedDevice.EquipmentName)
                .WithParam(v => v.StartTime, startTime)
                .WithParam(v => v.EndTime, endTime)
                .WithParam(v => v.DieNo, CurDieNo)
                .Navigate();
        }
    }
}
