/*
 * Confirms a device deletion by making the user retype the device's name. EquipmentName2 receives
 * the typed text, and the delete command compares it with EquipmentName before calling the web
 * API. On a match the device is removed and RootDeviceViewModel.IsRefresh is raised, so the device
 * list reloads when it next appears. The navigation stack is then popped to its root.
 */
using System.Threading.Tasks;
using System.Windows.Input;
using WeldaLio.Core.WebApi;
using MvvmCross.Core.ViewModels;
using Xamarin.Forms;

namespace WeldaLio.Core.ViewModels
{
    public class DeviceDeleteViewModel : DeviceBaseViewModel
    {
        /// <summary>
        /// Holds the text the user types to confirm. It is compared with EquipmentName using the
        /// culture-sensitive string.CompareTo, where a result of 0 means the two are equal.
        /// </summary>
        public string EquipmentName2 { get; set; }


        /// <summary>
        /// Each read builds a new formatted string, with the equipment name in bold between the
        /// prompt's fixed parts.
        /// </summary>
        public FormattedString Description => new FormattedString
        {
            Spans =
            {
                new Span {Text = "请输入设备("},
                new Span {Text = this.EquipmentName, FontAttributes = FontAttributes.Bold},
                new Span {Text = ")的编号后继续操作\n"}
            }
        };

        public FormattedString DescriptionDelete => new FormattedString
        {
            Spans =
            {
                new Span
                {
                    Text =
                        "如果要继续删除设备，请输入设备编号进行确认\n* 删除后将无法继续使用，包括数据采集、查看等与该设备相关的信息\n"
                },
            }
        };

        public FormattedString DescriptionReplace => new FormattedString
        {
            Spans =
            {
                new Span
                {
                    Text = "如果要使用新设备替换该设备，请\n1. 输入设备编号\n2.扫描新设备外壳的二维码\n"
                },
            }
        };


        public ICommand DeleteDeviceCommand => NewSafeCommand(OnDeleteDeviceAsync);

        async Task OnDeleteDeviceAsync()
        {
            if (EquipmentName.CompareTo(EquipmentName2) == 0)
            {
                await ApiClient.Default.Device_RemoveDeviceAsync(NetDeviceId);
                // Set before leaving so that RootDeviceViewModel.ViewAppearing sees it and forces
                // a reload, dropping the deleted device from the list.
                RootDeviceViewModel.IsRefresh = true;
                GoBackToRootAsync();
                ShowInfo("设备已删除");
            }
            else
            {
                ShowInfo("设备名称不匹配，无法删除");
            }
        }

        /// <summary>
        /// Pops to the root page only when the main page is a NavigationPage; the pop is started
        /// without being awaited.
        /// </summary>
        void GoBackToRootAsync()
        {
            (Application.Current.MainPage as NavigationPage)?.Navigation.PopToRootAsync();
        }

        async Task OnReplaceDeviceAsync(string newImei)
        {
            if (EquipmentName.CompareTo(EquipmentName2) == 0)
            {
                await ApiClient.Default.Device_ReplaceDeviceAsync(NetDeviceId, newImei);
                ShowInfo("设备已进行替换");
                RootDeviceViewModel.IsRefresh = true;
                GoBackToRootAsync();
            }
            else
            {
                ShowInfo("设备名称不匹配，无法删除");
            }
        }

        public ICommand ReplaceDeviceCommand => new MvxCommand(OnReplaceDevice);

        void OnReplaceDevice()
        {
            base.ShowInfo("功能开发中...");
        }

        void OnSacnResult(CustomScanViewModel obj)
        {
            if (obj.QRType == ScanQRType.DeviceInfoUrl)
            {
                SafeRun(OnReplaceDeviceAsync, obj.ScanDeviceIMEI);
            }
            else
            {
                obj.ShowUnknowQRMsg();
            }
        }
    }
}
