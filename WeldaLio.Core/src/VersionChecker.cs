/*
 * Compares the app's version constant with a JSON file downloaded from the server's files location
 * for the current platform. Below the minimum version, the user is alerted, the update link is
 * opened and MustBeUpdated is returned. Below the current version, an upgrade prompt is shown and
 * AskForUpdate is returned without waiting for the answer. Download and parse failures are not
 * caught here.
 */
using Acr.UserDialogs;
using WeldaLio.Core.Interfaces;
using WeldaLio.Core.WebApi;
using MvvmCross.Platform;
using Newtonsoft.Json;
using System.Threading.Tasks;

namespace WeldaLio.Core
{
    class VersionChecker
    {
        internal enum VersionCheckerResult
        {
            OK = 0,
            MustBeUpdated = 1,
            AskForUpdate = 2
        }

        internal static async Task<VersionCheckerResult> CheckUpdate()
        {
            var device = Mvx.Resolve<IDeviceService>();
            var versionFileUrl = $"{ApiClient.Default.FilesUrl}/Version/{device.RuntimePlatform}.txt";
            var client = new System.Net.WebClient();
            var result = await client.DownloadStringTaskAsync(versionFileUrl);
            var info = JsonConvert.DeserializeObject<VersionInfo>(result);

            var dialogService = Mvx.Resolve<IUserDialogs>();

            if (!IsAppVerOK(AppVer.Version, info.Min))
            {
                await dialogService.AlertAsync("版本过低，请升级至最新版本", "错误", "确定");
                device.OpenUrl(info.Url);
                return VersionCheckerResult.MustBeUpdated;
            }

            // The confirm dialog is not awaited; the upgrade link opens later, and only if the
            // user accepts.
            if (!IsAppVerOK(AppVer.Version, info.Current))
            {
                dialogService.Confirm(new ConfirmConfig
                {
                    Message = "发现新版本，是否进行升级?",
                    CancelText = "取消",
                    OkText = "升级",
                    Title = "提示",
                    OnAction = (b) =>
                    {
                        if (b)
                        {
                            device.OpenUrl(info.Url);
                        }
                    }
                });
                return VersionCheckerResult.AskForUpdate;
            }

            return VersionCheckerResult.OK;
        }

        /// <summary>
        /// Compares part by part over the server version's length and stops at the first
        /// difference. Example: app 2.11.0 against 2.9.5 gives true at the second part (11 &gt; 9),
        /// and against 2.11.1 gives false at the third. Extra app parts are ignored. If the server
        /// has more parts than the app, or a part is not a number, the exception makes the result
        /// false.
        /// </summary>
        private static bool IsAppVerOK(string appVer, string serverVer)
        {
            try
            {
                var myVersion = VerTextToInt(appVer);
                var serveVersion = VerTextToInt(serverVer);
                for (int i = 0; i < serveVersion.Length; i++)
                {
                    if (myVersion[i] < serveVersion[i])
                    {
                        return false;
                    }
                    else if (myVersion[i] > serveVersion[i])
                    {
                        return true;
                    }
                }
            }
            catch
            {
                return false;
            }

            return true;
        }

        private static int[] VerTextToInt(string ver)
        {
            // Each dot-separated part must parse as an integer, or int.Parse throws.
            string[] arr = ver.Trim().Split('.');
            var r = new System.Collections.ArrayList();
            foreach (var a in arr)
            {
                r.Add(int.Parse(a));
            }
            return (int[])r.ToArray(typeof(int));
        }
    }

    class VersionInfo
    {
        public string Min
        {
            set;
            get;
        }
        public string Current
        {
            set;
            get;
        }
        public string Url
        {
            set;
            get;
        }
    }
}
