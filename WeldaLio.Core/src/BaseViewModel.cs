/*
 * Base class for the app's view models. It resolves services from the container on each access,
 * ties IsBusy to a loading dialog, and checks page rights against a role list shared by all view
 * models. It runs OnSafeInitialize on the first appearance of the page. SafeRun is the common
 * wrapper for async work: it sets IsBusy, awaits the work, hands failures to ExceptionHandler, can
 * close the page on error, and finally clears IsBusy and refreshes every binding.
 */
using Acr.UserDialogs;
using WeldaLio.Core.Interfaces;
using WeldaLio.Core.WebApi;
using WeldaLio.Utilily;
using MvvmCross.Core.Navigation;
using MvvmCross.Core.ViewModels;
using MvvmCross.Platform;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace WeldaLio.Core
{
    public class BaseViewModel : MvxViewModel
    {
        private bool _isBusy = false;

        #region IOC

        /// <summary>
        /// Each of these properties resolves from the container on every access; nothing is cached
        /// in the view model.
        /// </summary>
        internal IUserDialogs DialogService => Mvx.Resolve<IUserDialogs>();
        internal ILocalSettingService LocalSettingService => Mvx.Resolve<ILocalSettingService>();
        internal IRemoteSettingService RemoteSettingService => Mvx.Resolve<IRemoteSettingService>();
        internal IDeviceService DeviceService => Mvx.Resolve<IDeviceService>();
        internal IAppInfoService AppInfoService => Mvx.Resolve<IAppInfoService>();
        internal IOsApiService OsApiService => Mvx.Resolve<IOsApiService>();
        internal IMvxNavigationService NavigationService => Mvx.Resolve<IMvxNavigationService>();
        #endregion IOC

        /// <summary>
        /// When false, IsBusy still changes and notifies, but no loading dialog is shown; clearing
        /// IsBusy still calls HideLoading.
        /// </summary>
        protected bool EnableBusyFlag { get; set; } = true;

        public bool CanGoBack { get; set; } = true;
        public bool IsBusy
        {
            set
            {
                // Only a change of value acts, so setting true twice shows the dialog once. One
                // flag is shared by every SafeRun on this view model, so the first run to finish
                // clears it even while others are still running.
                if (_isBusy != value)
                {
                    _isBusy = value;

                    if (_isBusy)
                    {
                        if (EnableBusyFlag)
                        {
                            DialogService.ShowLoading("加载中...");
                        }
                    }
                    else
                    {
                        DialogService.HideLoading();
                    }
                    RaisePropertyChanged(() => IsBusy);
                }
            }
            get
            {
                return _isBusy;
            }
        }

        protected ScreenOrientation EnterOrientation { get; set; } = ScreenOrientation.Portrait;

        /// <summary>
        /// A new command is created on each read of this property.
        /// </summary>
        public IMvxCommand GoBackCommand => new MvxCommand(() => Close(this));

        public virtual string ViewTitle { get; set; }

        /// <summary>
        /// Static, so one role list is shared by all view models.
        /// </summary>
        public static List<RoleEnum> AllRoles { get; set; } = new List<RoleEnum>();

        public bool IsInitializedFirstTime { get; set; } = false;

        protected DateTime LastInitializedDateTime { get; set; } = DateTime.Now;

        public virtual bool HasShowPageRight { get; set; } = true;

        /// <summary>
        /// 当前页面有无页面准入权限
        /// </summary>
        public bool ShowNoNRightAlarm => !HasShowPageRight;

        /// <summary>
        /// true:云压铸，false:NOT云压铸
        /// </summary>
        public bool IsYunYaZhu => App.MyAppType == AppType.YunYaZhu;

        /// <summary>
        /// true:WMES，false:NOT WMES
        /// </summary>
        public bool IsYunShuKong => App.MyAppType == AppType.YunShuKong;

        /// <summary>
        /// True when the user holds the role itself or either of the two manufacturer roles, which
        /// grant every right; an empty list grants nothing.
        /// </summary>
        protected bool HasRight(RoleEnum role)
        {
            return AllRoles.Contains(role) ||
              AllRoles.Contains(RoleEnum.ManufacturerCEO) || AllRoles.Contains(RoleEnum.ManufacturerAdmin);
        }

        internal void Refresh()
        {
            RaiseAllPropertiesChanged();
        }

        /// <summary>
        /// The command's execute starts SafeRun and returns at once; the command does not await the
        /// work.
        /// </summary>
        protected MvxCommand NewSafeCommand(Func<Task> function)
        {
            return new MvxCommand(() => SafeRun(function));
        }

        /// <summary>
        /// Prepare and Initialize are sealed; per-page setup goes in OnSafeInitialize, which runs
        /// from ViewAppearing.
        /// </summary>
        public sealed override void Prepare()
        {
        }

        public sealed override Task Initialize()
        {
            return base.Initialize();
        }

        #region 自动迂回效果

        public override void Start()
        {
            base.Start();
        }

        public override void ViewAppearing()
        {
            // IsInitializedFirstTime is set only by the base OnSafeInitialize, so an override that
            // does not call it reloads on every appearance. SafeRun is not awaited, so the page
            // appears while loading goes on.
            if (!IsInitializedFirstTime)
            {
                SafeRun(OnSafeInitialize);
            }

            // Orientation is reapplied on every appearance, not only the first.
            OsApiService.CurrentOrientation = EnterOrientation;
            // Page-view logging is paired with the end call in ViewDisappearing under the same
            // type name.
            if (LocalSettingService.EnableUMAnalytics)
            {
                OsApiService.BeginLogPageView(GetType().Name);
            }
            base.ViewAppearing();
        }

        public override void ViewDisappearing()
        {
            if (LocalSettingService.EnableUMAnalytics)
            {
                OsApiService.EndLogPageView(GetType().Name);
            }
            base.ViewDisappearing();
        }

        /// <summary>
        /// Overrides do their loading here and call this base method to mark the page initialized.
        /// </summary>
        protected virtual Task OnSafeInitialize()
        {
            IsInitializedFirstTime = true;
            LastInitializedDateTime = DateTime.Now;
            return Task.FromResult<object>(null);
        }

        #endregion 自动迂回效果

        protected void ShowInfo(string message)
        {
            // Not awaited: returns before the alert is dismissed.
            DialogService.AlertAsync(message, "信息");
        }

        protected void SafeRun(Func<Task> function)
        {
            SafeRun(function, false);
        }

        protected void SafeRun<T1>(Func<T1, Task> function, T1 arg1)
        {
            SafeRun(function, arg1, false);
        }

        /// <summary>
        /// async void, so callers can neither await completion nor see exceptions; failures go only
        /// to ExceptionHandler.
        /// </summary>
        protected async void SafeRun(Func<Task> function, bool goBackWhenError)
        {
            try
            {
                IsBusy = true;
                await function();
            }
            catch (Exception ex)
            {
                ExceptionHandler.DoWithException(ex);
                if (goBackWhenError)
                {
                    // With goBackWhenError set, the page is closed after the error has been handed
                    // on.
                    Close(this);
                }
            }
            finally
            {
                // Runs on both success and failure; raising every property lets bindings pick up
                // whatever the work changed.
                IsBusy = false;
                RaiseAllPropertiesChanged();
            }
        }

        /// <summary>
        /// Same flow as above, with one argument passed to the work.
        /// </summary>
        protected async void SafeRun<T1>(Func<T1, Task> function, T1 arg1, bool goBackWhenError)
        {
            try
            {
                IsBusy = true;
                await function(arg1);
            }
            catch (Exception ex)
            {
                ExceptionHandler.DoWithException(ex);
                if (goBackWhenError)
                {
                    Close(this);
                }
            }
            finally
            {
                IsBusy = false;
                RaiseAllPropertiesChanged();
            }
        }

        protected void Close()
        {
            Close(this);
        }
    }
}
