/*
 * Runs the app's start-up sequence when the root tabbed view initializes: an update check, the
 * welcome request, then the app configuration fetch, each awaited in turn. The welcome response
 * decides whether the user may stay, and shows the login view otherwise. It also sets the role
 * list, the analytics flag and the app type in local settings. It then drives the push tag sync,
 * the launcher icon choice and the splash image download. LocalSettingService.Save is called after
 * each group of setting changes.
 */
using WeldaLio.Core.Interfaces;
using WeldaLio.Core.WebApi;
using MvvmCross.Core.Navigation;
using MvvmCross.Core.ViewModels;
using MvvmCross.Plugins.Messenger;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace WeldaLio.Core.ViewModels
{
    public class FirstViewModel : RootTabbedViewModel
    {
        protected bool IsFirstTimeRun { get; set; } = true;
        public FirstViewModel(IMvxNavigationService navigationService, IMvxMessenger messenger) : base(navigationService, messenger)
        {
        }

        protected override Task OnSafeInitialize()
        {
            this.FirstTimeRun();

            return base.OnSafeInitialize();
        }

        /// <summary>
        /// This is async void, so OnSafeInitialize does not wait for it, and any exception from the
        /// three steps is swallowed. IsFirstTimeRun is cleared only after all three steps succeed,
        /// so a failed run is retried at the next initialization.
        /// </summary>
        async void FirstTimeRun()
        {
            try
            {
                if (!IsFirstTimeRun)
                    return;

                await VersionChecker.CheckUpdate();
                await CheckWelecomeInfo();
                await GetAppConfiguration();
                IsFirstTimeRun = false;
            }
            catch (Exception)
            {

            }

        }

        protected async Task GetAppConfiguration()
        {
            var data =await  ApiClient.Default.AppConfiguration_GetAppConfigurationAsync();
            // The configuration object is kept in local settings as a JSON string.
            LocalSettingService.AppConfiguration = Newtonsoft.Json.JsonConvert.SerializeObject(data);
        }

        protected async Task CheckWelecomeInfo()
        {
            var info = await ApiClient.Default.Company_GetWelcomeInfoAsync(new UserWelcomeRequestViewModel
            {
                RuntimePlatform = Device.RuntimePlatform,
                DeviceIdiom = Device.Idiom.ToString(),
                AppVer = AppVer.Version,
                DeviceWidth = OsApiService.ScreenWidth,
                DeviceHeight = OsApiService.ScreenHeight
            });

            if (!string.IsNullOrEmpty(info.WelcomeMessage))
            {
                await Application.Current.MainPage.DisplayAlert("提示", info.WelcomeMessage, "确定");

                if (!string.IsNullOrEmpty(info.Url))
                {
                    Device.OpenUri(new Uri(info.Url));
                }
            }

            // When the server disallows continuing, the login view is shown and the roles, tags,
            // icon and splash are all left untouched.
            if (!info.CanContinue)
            {
                this.ShowViewModel<LoginViewModel>();
                return;
            }
            try
            {
                // If reading the role list or the app type throws, AppType falls back to
                // CustomAppType.Default; the finally block saves settings in either case.
                BaseViewModel.AllRoles = info.ListRoles.ToList();
                // Demo users have analytics turned off; every other role list turns it on.
                if (BaseViewModel.AllRoles.Contains(RoleEnum.DemoUser))
                {
                    LocalSettingService.EnableUMAnalytics = false;
                }
                else
                {
                    LocalSettingService.EnableUMAnalytics = true;
                }
                LocalSettingService.AppType = info.AppType;
            }
            catch
            {
                LocalSettingService.AppType = CustomAppType.Default;
            }
            finally
            {
                LocalSettingService.Save();
            }
           
            this.UpdateDeviceTags(info.ListTags);
            this.UpdateAppIcon();
            await this.UpdateSplashScreen(info);
        }

        void UpdateDeviceTags(System.Collections.ObjectModel.ObservableCollection<string> listTags)
        {
            // The tags to add and remove are worked out inside the callback, against the device's
            // current tags. listTags is trimmed in place so that only new tags remain. For
            // example, server tags {a, b} and current tags {b, c} leave listTags {a} to add and
            // listDelTags {c} to remove.
            List<string> listDelTags = new List<string>();
            OsApiService.GetDeviceTags((listCurTags) =>
            {
                try
                {

                    listCurTags.ForEach(o =>
                    {
                        if (listTags.Contains(o))
                        {
                            listTags.Remove(o);
                        }
                        else
                        {
                            listDelTags.Add(o);
                        }
                    });

                    if (listTags.Count > 0)
                    {
                        OsApiService.AddDeviceTags(listTags.ToList());
                    }
                    if (listDelTags.Count > 0)
                    {
                        OsApiService.RemoveDeviceTags(listDelTags);
                    }
                }
                catch (Exception ex)
                {
                    // A failure is only written to the console, and the tag sync for this run is
                    // dropped.
                    Console.WriteLine(ex.Message);
                }
            });
        }

        void UpdateAppIcon()
        {
            // Every app type other than SELTAVEX uses the GALRITIA icon.
            var iconType = IconType.GALRITIA;

            var appType = LocalSettingService.AppType;
            if (appType == CustomAppType.SELTAVEX)
            {
                iconType = IconType.SELTAVEX;
            }
            else
            {
                iconType = IconType.GALRITIA;
            }

            // 设置不同的Icon
            {
                // ChangeIcon is called only when the stored icon differs, so the same icon is not
                // applied again on every start.
                if (LocalSettingService.AppIconType != iconType)
                {
                    OsApiService.ChangeIcon(iconType);
                    LocalSettingService.AppIconType = iconType;
                    LocalSettingService.Save();
                }
            }
        }

        async Task UpdateSplashScreen(UserWelcomeViewModel info)
        {
            try
            {
                try
                {
                    // The splash image is downloaded only when the server's timestamp differs from
                    // the stored one. A null server timestamp skips the download but is still
                    // stored.
                    if (LocalSettingService.LastSplashDateTime != info.LastSplashDateTime)
                    {
                        if (info.LastSplashDateTime != null)
                        {
                            WebClient webClient = new WebClient();
                            var path = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);

                            path = Path.Combine(path, "SplashScreen.png");
                            await webClient.DownloadFileTaskAsync(info.SplashUrl, path);
                        }

                        LocalSettingService.LastSplashDateTime = info.LastSplashDateTime;
                    }
                }
                catch
                {
                    // A failed download clears the stored timestamp, so the next start sees a
                    // difference and tries again whenever the server sends a non-null value.
                    LocalSettingService.LastSplashDateTime = null;
                }
            }
            finally
            {
                LocalSettingService.Save();
            }
        }
    }
}
