/*
 * Backs the account tab: it loads the current user's info once during initialization and derives
 * display texts such as company name, registration date and device counts from it. Commands
 * navigate to the password, feedback, user management and company settings pages, log out, or
 * check for an app update. ShowDefaultInfo and ShowSELTAVEXInfo read the app type from local
 * settings on each access.
 */
using WeldaLio.Core.WebApi;
using MvvmCross.Core.ViewModels;
using Rg.Plugins.Popup.Extensions;
using System;
using System.Threading.Tasks;
using System.Windows.Input;

namespace WeldaLio.Core.ViewModels
{
    public class RootMeViewModel : BaseViewModel
    {
        /// <summary>
        /// Starts as an empty instance so the derived text properties can be read before the API
        /// call returns; initialization replaces it.
        /// </summary>
        private UserInfoViewModel _userInfo = new UserInfoViewModel();

        public bool ShowDefaultInfo
        {
            get
            {
                return LocalSettingService.AppType == CustomAppType.Default;
            }
        }

        public bool ShowSELTAVEXInfo
        {
            get
            {
                return LocalSettingService.AppType == CustomAppType.SELTAVEX;
            }
        }

        /// <summary>
        /// These three commands are created once here; the remaining command properties build a new
        /// command on every read.
        /// </summary>
        public RootMeViewModel()
        {
            ChangePasswordCommand = new MvxCommand(() =>
            {
                OnChangePassword();
            });
            SaveFeedbackCommand = new MvxCommand(() =>
            {
                OnSaveFeedback();
            });
            UserManagerCommand = new MvxCommand(() =>
            {
                OnUserManager();
            });
        }

        protected override async Task OnSafeInitialize()
        {

            _userInfo = await ApiClient.Default.Account_GetUserInfoAsync();

            await base.OnSafeInitialize();
        }

        public ICommand ChangePasswordCommand { get; private set; }

        public void OnChangePassword()
        {
            // Passes the phone number from the loaded user info as the user name for the password
            // page.
            this.For<ChangePasswordViewModel>()
                .WithParam(v => v.UserName, _userInfo.PhoneNumber)
                .Navigate();
        }

        public ICommand SaveFeedbackCommand { get; private set; }
        public void OnSaveFeedback()
        {
            ShowViewModel<FeedbackViewModel>();
        }

        public ICommand UserManagerCommand { get; private set; }

        public void OnUserManager()
        {
            ShowViewModel<UserManagerViewModel>();
        }

        public ICommand LogOutCommand
        {
            get
            {
                return NewSafeCommand(OnLoginOut);
            }
        }
        /// <summary>
        /// The server logout is awaited first, so if it throws the local token is kept; otherwise
        /// the token is cleared and saved before the login page is shown.
        /// </summary>
        private async Task OnLoginOut()
        {

            await ApiClient.Default.Account_LogoutAsync();

            LocalSettingService.Token = string.Empty;
            LocalSettingService.Save();
            ShowViewModel<LoginViewModel>();
        }

        public ICommand CheckUpdateCommand
        {
            get
            {
                return NewSafeCommand(CheckUpdate);
            }
        }

        /// <summary>
        /// Only an OK (already newest) result shows a message here; any exception from the check is
        /// replaced by a SwaggerException so the safe-command wrapper reports one fixed text.
        /// </summary>
        private async Task CheckUpdate()
        {

            try
            {
                var result = await VersionChecker.CheckUpdate();
                if (result == VersionChecker.VersionCheckerResult.OK)
                {
                    ShowInfo("已经是最新版本");
                }
            }
            catch (Exception)
            {
                throw new SwaggerException("无法获取最新版本信息");
            }

        }

        public ICommand CompanySettingCommand
        {
            get
            {
                return new MvxCommand(OnCompanySetting);
            }
        }

        private void OnCompanySetting()
        {
            ShowViewModel<CompanySettingViewModel>();
        }

        /// <summary>
        /// A non-empty OEM company name takes precedence; otherwise the company's own name is
        /// returned, even when that is null.
        /// </summary>
        public string CompanyName
        {
            get
            {
                if (!string.IsNullOrEmpty(_userInfo.OemCompanyName))
                {
                    return _userInfo.OemCompanyName;
                }
                return _userInfo.CompanyName;
            }
        }
        public string CompanyRegistrationDateText
        {
            get
            {
                return $"注册时间 {_userInfo.CompanyRegistrationDate.ToString("yyyy/MM/dd")}";
            }
        }
        public string DevicesCountText
        {
            get
            {
                // A MaxDevicesCount of -1 shows a no-limit text, e.g. 3 devices with -1 render as
                // "接入 3/无限制", while 3 with 10 render as "接入 3/10".
                return $"接入 {_userInfo.CurDevicesCount}/{(_userInfo.MaxDevicesCount == -1 ? "无限制" : _userInfo.MaxDevicesCount.ToString())}";
            }
        }
        public string AccountInfoText
        {
            get
            {
                return $"账号正常";
            }
        }
        public bool CanModifyUsers
        {
            get
            {
                return _userInfo.CanModifyUsers;
            }
        }
    }
}
