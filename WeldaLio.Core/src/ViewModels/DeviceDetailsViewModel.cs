/*
 * Builds the device detail menu. The constructor adds one tile for each feature the current user
 * has a right for, in a fixed display order, then marks alternating rows and links every tile back
 * to this view model. Initialization closes the page with a message when no tile passed the right
 * checks. Tapping a tile reads the device id and name from its Parent and navigates either to the
 * curve feature list, with a preset date range, or to the tile's SubPageType with a title built
 * from the tile name.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using WeldaLio.Core.Properties;
using WeldaLio.Core.XamarinExtension;
using WeldaLio.Core.WebApi;
using MvvmCross.Core.ViewModels;
using Xamarin.Forms;

namespace WeldaLio.Core.ViewModels
{
    public class DeviceDetailsViewModel : DeviceBaseViewModel
    {
        public List<DeviceDetailsViewItemModel> ModelPairs { get; set; }

        public DeviceDetailsViewModel()
        {
            this.ModelPairs = new List<DeviceDetailsViewItemModel>();

            // 产能
            if (HasRight(RoleEnum.ManufacturerAppDeviceShowOEE))
            {
                // Tiles are added in the order they should appear; each block is skipped when
                // HasRight returns false for its role.
                this.ModelPairs.Add(new DeviceDetailsViewItemModel
                {
                    Name = "设备\n产能",
                    NameColor = Color.FromRgb(4, 111, 183),
                    Comment = "显示单台设备的全局设备效率、时间稼动率、性能稼动率、质量稼动率。",
                    SubPageType = typeof(DeviceDetailsStatisticsViewModel),
                    Icon = Resources.device_1.FromBytes()
                });
            }

            // 设备统计
            if (HasRight(RoleEnum.ManufacturerAppDeviceShowStatistics))
            {
                this.ModelPairs.Add(new DeviceDetailsViewItemModel
                {
                    Name = "生产\n统计",
                    NameColor = Color.FromRgb(248, 182, 46),
                    Comment = "设备的模次统计，可针对特定模具统计，也可针对全部模具统计。",
                    SubPageType = typeof(DeviceDetailsProduceViewModel),
                    Icon = Resources.device_2.FromBytes(),
                });
            }

            // 参数
            if (HasRight(RoleEnum.ManufacturerAppDeviceShowParameters))
            {
                this.ModelPairs.Add(new DeviceDetailsViewItemModel
                {
                    Name = "工艺\n参数",
                    NameColor = Color.FromRgb(0, 201, 185),
                    Comment = TextSwitchExtension.GetText("Device_Parameter_Content"),
                    SubPageType = typeof(DeviceDetailsParamViewModel),
                    Icon = Resources.device_4.FromBytes()
                });
            }

            // 报警信息
            if (HasRight(RoleEnum.ManufacturerAppDeviceShowAlarm))
            {
                this.ModelPairs.Add(new DeviceDetailsViewItemModel
                {
                    Name = "报警\n信息",
                    NameColor = Color.FromRgb(255, 23, 52),
                    Comment = "显示超差报警、保养报警、故障报警的当前状态和历史修改记录。",
                    SubPageType = typeof(DeviceDetailsAlarmViewModel),
                    Icon = Resources.device_5.FromBytes()
                });
            }

            // 曲线特征值
            if (HasRight(RoleEnum.ManufacturerAppDeviceShowFeature) && !IsYunShuKong)
            {
                // The curve tile needs the feature right and also requires IsYunShuKong to be
                // false.
                ModelPairs.Add(new DeviceDetailsViewItemModel
                {
                    Name = "曲线\n列表",
                    NameColor = Color.FromRgb(45, 166, 223),
                    Comment = "显示从最近一模开始的曲线特征值列表，以及某个特征值的变化趋势。",
                    SubPageType = typeof(DeviceDetailsQualityViewModel),
                    Icon = Resources.device_3.FromBytes()
                });
            }
            // 生产任务
            if (HasRight(RoleEnum.ManufacturerAppDeviceShowTask))
            {
                ModelPairs.Add(new DeviceDetailsViewItemModel
                {
                    Name = "生产\n任务",
                    NameColor = Color.FromRgb(31, 170, 57),
                    Comment = "显示该设备的当前生产任务、待产任务，以及历史纪录。",
                    SubPageType = typeof(DeviceDetailsTaskViewModel),
                    Icon = Resources.device_7.FromBytes()
                });
            }
            
            // 设备信息
            if (HasRight(RoleEnum.ManufacturerAppDeviceShowInfo))
            {
                this.ModelPairs.Add(new DeviceDetailsViewItemModel
                {
                    Name = "设备\n信息",
                    NameColor = Color.FromRgb(148, 97, 52),
                    Comment = "显示该设备的编号、品牌、型号、规格、装机时间、总模次。",
                    SubPageType = typeof(DeviceDetailsInfoViewModel),
                    Icon = Resources.device_6.FromBytes()
                });
            }

            // Counting starts at 1, so the first tile is odd: with four tiles, items 1 and 3 get
            // IsOddItem true and items 2 and 4 get false.
            var i = 1;
            foreach (var vm in ModelPairs)
            {
                vm.IsOddItem = i % 2 != 0;
                // Parent must be set before any tap, because OnTappedDetailItem reads NetDeviceId
                // and EquipmentName from it.
                vm.Parent = this;
                i++;
            }
        }
        

        protected override Task OnSafeInitialize()
        {
            // With no permitted tile the page would be empty, so it shows the no-permission
            // message and closes; the base initialization still runs afterwards.
            if (this.ModelPairs.Count == 0)
            {
                this.ShowInfo("无查看权限");
                this.Close();
            }

            return base.OnSafeInitialize();
        }
    }

    public class DeviceDetailsViewItemModel : MvxNavigatingObject
    {
        /// <summary>
        /// Assigned by DeviceDetailsViewModel's constructor for every tile it creates.
        /// </summary>
        public DeviceDetailsViewModel Parent;


        public bool IsOddItem { get; set; }

        public ImageSource Icon { get; set; }

        public string Name { get; set; }

        public string Comment { get; set; }

        public Type SubPageType { get; set; }

        public Color NameColor { get; set; }

        public ICommand TappedCommand => new MvxCommand(OnTappedDetailItem);

        void OnTappedDetailItem()
        {
            // The curve tile is matched by its SubPageType but opened as
            // DeviceDetailsFetureListViewModel. The range runs from one month before now to the
            // last second of today: at 14:30 on a given day, EndTime is the next midnight minus
            // one second, 23:59:59 of that day. DieNo is passed empty.
            if (SubPageType == typeof(DeviceDetailsQualityViewModel))
            {
                // 质量
                NavigationExtensions.For<DeviceDetailsFetureListViewModel>(this)
                    .WithParam(v => v.NetDeviceId, Parent.NetDeviceId)
                    .WithParam(v => v.EquipmentName, Parent.EquipmentName)
                    .WithParam(v => v.StartTime, DateTime.Now.AddMonths(-1))
                    .WithParam(v => v.EndTime, DateTime.Now.AddDays(1).Date.AddSeconds(-1))
                    .WithParam(v => v.DieNo, string.Empty)
                    .Navigate();
            }
            else
            {
                var vnav = new NavigateHelper<DeviceBaseViewModel>();
                // Tile names carry a line break for the two-line tile label; removing it gives a
                // single-line title, so "A\nB" becomes "AB".
                var title = Name.Replace("\n", "");
                // iOS gets the bare title; other platforms append the equipment name in
                // parentheses after it.
                if (Device.RuntimePlatform == Device.iOS)
                {
                    vnav.WithParam(v => v.ViewTitle, title);
                }
                else
                {
                    vnav.WithParam(v => v.ViewTitle, title + "(" + Parent.EquipmentName + ")");
                }
                vnav.WithParam(v => v.EquipmentName, Parent.EquipmentName);
                vnav.WithParam(v => v.NetDeviceId, Parent.NetDeviceId);

                // Navigates to the tile's own view model type, which receives ViewTitle,
                // EquipmentName and NetDeviceId through its DeviceBaseViewModel members.
                vnav.Navigate(SubPageType);
            }
        }
    }
}
