/*
 * Shows the device list, filtered by workshop and an optional search text. InitDevices fetches the
 * devices and workshop names, sets alternating rows and the lowest and highest OEE markers, and
 * records the loaded workshop in LastSelectedWorkShop. OnRefreshScrollViewAsync reloads only when
 * SelectedWorkShop differs from that record, and ForceRefreshView clears the record to force a
 * reload. On reappearing, a reload is forced when IsRefresh is set or the data is over ten minutes
 * old. Scanned QR codes open the pages for adding a device, a kanban or a recharge card.
 */
using WeldaLio.Core.Interfaces;
using MvvmCross.Core.ViewModels;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using WeldaLio.Core.WebApi;
using Xamarin.Forms;
using System.Collections.Generic;

namespace WeldaLio.Core.ViewModels
{
    public class RootDeviceViewModel : BaseViewModel
    {
        private string LastSelectedWorkShop { get; set; }

        private string SearchText { get; set; }

        /// <summary>
        /// Static so that other view models, such as DeviceDeleteViewModel, can request a reload;
        /// ViewAppearing forces the refresh and then clears the flag.
        /// </summary>
        internal static bool IsRefresh;

        public string SelectedWorkShop { get; set; }

        public bool ShowWarn { get; set; }

        public List<KeyValuePair<string, string>> DictWorkShop { get; set; }

        public ObservableCollection<RootDeviceViewItemModel> ListDevices { get; set; }

        // 强制刷新
        public ICommand ForceRefreshViewCommand => new MvxCommand(ForceRefreshView);

        // 下拉刷新
        public ICommand RefreshViewCommand => NewSafeCommand(OnRefreshScrollViewAsync);
        public ICommand TappedSearchCommand => new MvxCommand(() =>
        {
            // Runs after the search dialog closes, on the UI thread like the list's other reloads;
            // Result throws if the dialog was cancelled. The empty workshop means all workshops.
            NavigationService.Navigate<RootDeviceSearchViewModel, string>().ContinueWith(o =>
            {
                this.SearchText = o.Result;
                this.SelectedWorkShop = string.Empty;
                this.ForceRefreshView();
            }, TaskScheduler.FromCurrentSynchronizationContext());
        });

        public ICommand TappedDeviceItemCommand =>
            new MvxCommand<RootDeviceViewItemModel>(o =>
            {
                // A null item from the list binding is ignored.
                if (o != null)
                {
                    NavigationExtensions.For<DeviceDetailsViewModel>(this)
                    .WithParam(v => v.EquipmentName, o.EquipmentName)
                    .WithParam(v => v.NetDeviceId, o.NetDeviceId)
                    .Navigate();
                }
            });

        public ICommand TappedAddDeviceCommand => new MvxCommand(OnAddDevice);

        void OnAddDevice()
        {
            var newModel = NavigationExtensions.For<CustomScanViewModel>(this).Navigate();
            // ScanResultAction is attached only when Navigate returned the scanner view model.
            if (newModel != null)
                newModel.ScanResultAction = OnSacnResult;
        }

        void OnSacnResult(CustomScanViewModel obj)
        {
            switch (obj.QRType)
            {
                case ScanQRType.DeviceInfoUrl:

                    var addNewModel = NavigationExtensions.For<DeviceAddNewViewModel>(this)
                       .WithParam(v => v.DeviceIEMILocal, obj.ScanDeviceIMEI)
                       .WithParam(v => v.WorkShop, SelectedWorkShop)
                       .WithParam(v => v.ActiceCode, obj.ScanDeviceCode)
                       .Navigate();

                    // After a device is added, the list switches to the workshop chosen on the add
                    // page and reloads at once.
                    if (addNewModel != null)
                        addNewModel.AddedDeviceAction = () =>
                        {
                            SelectedWorkShop = addNewModel.WorkShop;
                            ForceRefreshView();
                        };
                    break;

                case ScanQRType.KanbanDevieUrl:
                    NavigationExtensions.For<KanbanAddViewModel>(this)
                        .WithParam(v => v.KanbanUUID, obj.ScanKanbanDeviceUUID)
                        .Navigate();
                    break;

                case ScanQRType.RechargeCardNo:
                    {
                        // Exceptions thrown while opening the recharge page are swallowed, leaving
                        // the user on the current page.
                        try
                        {
                            NavigationExtensions.For<RechargeViewModel>(this)
                            .WithParam(s => s.CardNo, obj.ScanCardNo)
                            .WithParam(s => s.Password, obj.ScanCardNoPassword)
                            .Navigate();
                        }
                        catch (Exception)
                        {

                        }
                    }
                    break;

                default:
                    obj.ShowUnknowQRMsg();
                    break;
            }
        }

        void ForceRefreshView()
        {
            // Clearing the record makes the next comparison differ, so the reload happens even
            // when the workshop is unchanged, as long as SelectedWorkShop is not null.
            LastSelectedWorkShop = null;
            SafeRun(OnRefreshScrollViewAsync);
        }

        async Task OnRefreshScrollViewAsync()
        {
            // Only a change of workshop triggers a load. The timestamp is updated either way, so a
            // pull with the same workshop only resets the ten-minute age check.
            if (LastSelectedWorkShop != SelectedWorkShop && SelectedWorkShop != null)
            {
                await InitDevices(SelectedWorkShop);
            }
            LastInitializedDateTime = DateTime.Now;
        }
        protected override async Task OnSafeInitialize()
        {   
            // The first load uses the empty workshop key, which the workshop list labels as all
            // workshops.
            await InitDevices(string.Empty);
            await base.OnSafeInitialize();
        }

        public override void ViewAppearing()
        {
            // A pending IsRefresh takes priority; otherwise a reload is forced when more than ten
            // minutes have passed since LastInitializedDateTime.
            if (IsRefresh)
            {
                ForceRefreshView();
                IsRefresh = false;
            }
            else if ((DateTime.Now - LastInitializedDateTime).TotalMinutes > 10.0f)
            {
                ForceRefreshView();
            }
            base.ViewAppearing();
        }

        async Task InitDevices(string workshop)
        {
            var data = await ApiClient.Default.Device_GetDevicesViewModel4Async(new RootDeviceViewRequestModel
            {
                Workshop = workshop,
                SearchText = this.SearchText,
                ReqMode = EnumUseRatioMode.OEE
            });

            // Started without being awaited; it fills in die names on the listed devices in the
            // background.
            this.InitDeviceDetails();
            HasShowPageRight = data.HasRight;
            var dictWorkShop = data.ListWorkShop
                .Select(o => new KeyValuePair<string, string>(o, o))
                .ToList();

            // Each workshop name serves as both key and label, and the empty key at index 0 stands
            // for all workshops. For example, names A and B give ("", 全部), ("A", "A"), ("B", "B").
            dictWorkShop.Insert(0, new KeyValuePair<string, string>(string.Empty, "全部"));
            DictWorkShop = dictWorkShop;

            ListDevices = data.ListDevices;
            ShowWarn = data.ShowWarn;
            // The search text applies to this load only; later reloads use no search text until a
            // new search sets it again.
            SearchText = string.Empty;
            SelectedWorkShop = workshop; // refresh template selector
            LastSelectedWorkShop = workshop;

            var i = 1;
            foreach (var vm in ListDevices)
            {
                vm.IsOddItem = i % 2 != 0;
                i++;
            }

            // 优化，判断当数据
            if (ListDevices.Count > 0)
            {
                // The list is sorted ascending by yesterday's use ratio. The lowest device is
                // flagged as the minimum, and the highest is flagged as the maximum only when its
                // ratio is above 0. Ratios 0.2, 0.5 and 0.9 give the minimum at 0.2 and the
                // maximum at 0.9. When all ratios are 0, only the minimum flag is set. A single
                // device at 0.4 ends up as the maximum, with its minimum flag cleared.
                var byUseRatio = ListDevices.OrderBy(o => o.YesterdayUseRatio);
                byUseRatio.First().IsMinOEEItem = true;
                var highest = byUseRatio.Last();
                if (highest.YesterdayUseRatio > 0)
                {
                    highest.IsMaxOEEItem = true;
                    highest.IsMinOEEItem = false;
                }
            }
        }

        async void InitDeviceDetails()
        {
            try
            {
                var data = await ApiClient.Default.Device_GetDeviceDetailsViewModelAsync(new DeviceDetailsReqModel());
                if (data.ListDetails != null)
                {
                    var dict = data.ListDetails;
                    foreach (var item in ListDevices)
                    {
                        // Detail entries are keyed by the device id as a string; devices without
                        // an entry keep their current DieName.
                        var k = item.NetDeviceId.ToString();
                        if (dict.ContainsKey(k))
                        {
                            item.DieName = dict[k].DieName;
                            // Raises EquipmentText so that bound views re-read it after DieName
                            // changes.
                            item.RaisePropertyChanged(() => item.EquipmentText);
                        }
                    }
                }
            }
            catch
            {
            }
        }
    }
}
