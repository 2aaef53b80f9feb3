using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using WeldaLio.Core.WebApi;

namespace WeldaLio.Core.ViewModels
{
    /// <summary>
    /// Adds a user (no UserName given) or modifies one. The switched-on roles are added and the
    /// switched-off ones removed, so the saved roles are those shown; the phone number of an
    /// existing user can't change.
    /// </summary>
    public class UserAddNewViewModel : BaseViewModel
    {
        /// <summary>
        /// 被修改的用户，新增时为空
        /// </summary>
        public string UserName { get; set; }

        public string PhoneNumber { get; set; }

        public string UserDisplayName { get; set; }

        public bool IsNonModifyMode => string.IsNullOrEmpty(UserName);

        public List<UserRoleItemViewModel> AllFixedRoles { get; set; }

        /// <summary>
        /// 保存完成后的 执行操作 （刷新用户列表使用）
        /// </summary>
        public Action UpdatedUserAction { get; set; }

        public UserAddNewViewModel()
        {
            AllFixedRoles = new List<UserRoleItemViewModel>
            {
                NewRole(RoleEnum.ManufacturerAdmin, "管理员"),
                NewRole(RoleEnum.ManufacturerAppTabShowOEE, "产能页面"),
                NewRole(RoleEnum.ManufacturerAppTabShowDevice, "设备页面"),
                NewRole(RoleEnum.ManufacturerAppTabShowSearch, "查询页面"),
                NewRole(RoleEnum.ManufacturerAppDeviceShowOEE, "设备产能"),
                NewRole(RoleEnum.ManufacturerAppDeviceShowStatistics, "生产统计"),
                NewRole(RoleEnum.ManufacturerAppDeviceShowParameters, "工艺参数"),
                NewRole(RoleEnum.ManufacturerAppDeviceShowAlarm, "报警信息"),
                NewRole(RoleEnum.ManufacturerAppDeviceShowFeature, "曲线列表"),
                NewRole(RoleEnum.ManufacturerAppDeviceShowTask, "生产任务"),
                NewRole(RoleEnum.ManufacturerAppDeviceShowInfo, "设备信息"),
            };
        }

        /// <summary>
        /// Only roles the current user holds can be granted or taken.
        /// </summary>
        private UserRoleItemViewModel NewRole(RoleEnum role, string displayName)
        {
            return new UserRoleItemViewModel
            {
                Role = role,
                DisplayName = displayName,
                IsEnable = HasRight(role)
            };
        }

        public ICommand UpdateUserCommand => NewSafeCommand(OnUpdateUser);

        private async Task OnUpdateUser()
        {
            // Checked before any request, so a blank phone number or name sends nothing.
            if (string.IsNullOrWhiteSpace(PhoneNumber) || string.IsNullOrWhiteSpace(UserDisplayName))
            {
                throw new SwaggerException("手机号码和用户姓名不能为空");
            }

            var enabledRoles = AllFixedRoles.Where(o => o.IsEnable).ToList();
            var model = new RegisterBindingModel
            {
                UserName = UserName,
                PhoneNumber = PhoneNumber.Trim(),
                DisplayName = UserDisplayName.Trim(),
                RolesAdd = new ObservableCollection<int>(enabledRoles.Where(o => o.IsSelected).Select(o => (int) o.Role)),
                RolesRemove = new ObservableCollection<int>(enabledRoles.Where(o => !o.IsSelected).Select(o => (int) o.Role)),
            };
            await ApiClient.Default.Account_UpdateUserAsync(model);

            Close();
            UpdatedUserAction?.Invoke();
        }
    }

    /// <summary>
    /// One role switch of the user page.
    /// </summary>
    public class UserRoleItemViewModel
    {
        public RoleEnum Role { get; set; }

        public string DisplayName { get; set; }

        public bool IsSelected { get; set; }

        public bool IsEnable { get; set; }
    }
}
