/*
 * Checks how parameters reach the next page without showing any page. The constructor sets up the
 * phone platform and replaces the view dispatcher with a list that records each requested view
 * model. Each test then reads the last recorded model after a device-menu tap, a NavigateHelper
 * chain or a direct injection.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using MvvmCross.Core.ViewModels;
using MvvmCross.Platform;
using WeldaLio.Core;
using WeldaLio.Core.ViewModels;
using RoleEnum = WeldaLio.Core.WebApi.RoleEnum;
using WeldaLio.FormsPlatform;
using Xunit;

namespace WeldaLio.Tests.Rules
{
    /// <summary>
    /// Parameters handed to the next page: NavigateHelper's WithParam and InjectParameters, as the device menu uses them.
    /// </summary>
    public class NavigationRules
    {
        /// <summary>Keeps the view models asked to be shown instead of showing them.</summary>
        class Shown : List<IMvxViewModel>, IMvxViewDispatcher
        {
            /// <summary>
            /// Records the model instance from the request and reports it shown; a request that is
            /// not an instance request fails the cast.
            /// </summary>
            public bool ShowViewModel(MvxViewModelRequest request)
            {
                Add(((MvxViewModelInstanceRequest)request).ViewModelInstance);
                return true;
            }

            /// <summary>
            /// Close requests are accepted and not recorded.
            /// </summary>
            public bool Close(IMvxViewModel viewModel) => true;
        }

        readonly Shown shown = new Shown();

        /// <summary>
        /// xUnit builds a new instance for each test, so each test starts with an empty recorder.
        /// </summary>
        public NavigationRules()
        {
            PhonePlatform.Init(Path.Combine(Path.GetTempPath(), "weldalio-rules-nav", "properties.xml"));
            Mvx.RegisterSingleton<IMvxViewModelLoader>(new MvxViewModelLoader());
            Mvx.RegisterSingleton<IMvxViewDispatcher>(shown);
        }

        [Fact]
        public void DeviceMenuTileOpensItsPageForTheDevice()
        {
            // The app variant and roles are static and are set before the menu is built.
            App.MyAppType = AppType.YunYaZhu;
            BaseViewModel.AllRoles = new List<RoleEnum> { RoleEnum.ManufacturerCEO };
            var menu = new DeviceDetailsViewModel { NetDeviceId = 1001, EquipmentName = "压铸机1号" };

            menu.ModelPairs.Single(t => t.SubPageType == typeof(DeviceDetailsAlarmViewModel)).TappedCommand.Execute(null);
            var alarm = (DeviceDetailsAlarmViewModel)shown.Last();
            Assert.Equal("报警信息(压铸机1号)", alarm.ViewTitle);
            Assert.Equal(1001, alarm.NetDeviceId);
            Assert.Equal("压铸机1号", alarm.EquipmentName);

            // The quality tile opens the feature list with all dies and a range from a month back
            // to the last second of today.
            menu.ModelPairs.Single(t => t.SubPageType == typeof(DeviceDetailsQualityViewModel)).TappedCommand.Execute(null);
            var list = (DeviceDetailsFetureListViewModel)shown.Last();
            Assert.Equal(1001, list.NetDeviceId);
            Assert.Equal("", list.DieNo);
            Assert.Equal(DateTime.Today.AddMonths(-1), list.StartTime.Date);
            Assert.Equal(DateTime.Today.AddDays(1).AddSeconds(-1), list.EndTime);
        }

        [Fact]
        public void WithParamSkipsNullsAndKeepsValueTypeDefaults()
        {
            // The null string is skipped, keeping the earlier name, while the int 0 is still
            // applied.
            var vm = new NavigateHelper<DeviceDetailsAlarmViewModel>()
                .WithParam(v => v.EquipmentName, "压铸机2号")
                .WithParam(v => v.EquipmentName, (string)null)
                .WithParam(v => v.NetDeviceId, 0)
                .Navigate();

            // Navigate returns the same instance the dispatcher was handed.
            Assert.Same(vm, shown.Single());
            Assert.Equal("压铸机2号", vm.EquipmentName);
            Assert.Equal(0, vm.NetDeviceId);
        }

        [Fact]
        public void InjectionMatchesNamesIgnoringCaseAndConvertsValues()
        {
            var vm = new DeviceDetailsParamItemHistroyViewModel();

            // The key matches ParamIndex regardless of case, the long 3 is converted to the
            // property's type, and the unknown key is ignored.
            InjectParameters.TryInjectParameters(vm, new Dictionary<string, object> { ["paramindex"] = 3L, ["NoSuch"] = "x" });

            Assert.Equal(3, vm.ParamIndex);
        }
    }
}
