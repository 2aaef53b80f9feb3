/*
 * Asks the server to export the same query the feature list screen last ran, passed in as
 * LastReqMode. It then exposes the returned download URL, which can be copied to the clipboard.
 * IsWaitingExport is always the inverse of IsExportFinished, and the flag becomes true only after
 * the URL is stored. Each command getter creates a new command object on every read.
 */
using WeldaLio.Core.WebApi;
using WeldaLio.Core.XamarinExtension;
using MvvmCross.Core.ViewModels;
using Plugin.Clipboard;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace WeldaLio.Core.ViewModels
{
    public class DeviceDetailsFetureListExportViewModel : BaseViewModel
    {
        public DetailsFetureListQueryViewModel LastReqMode { get; set; }
        public ICommand StartExportCommand
        {
            get
            {
                return NewSafeCommand(OnStartExportCommand);
            }
        }
        public ICommand CopyToClipboardCommand
        {
            get
            {
                return new MvxCommand(OnCopyToClipboardCommand);
            }
        }

        public ICommand CloseCommandCommand
        {
            get
            {
                return new MvxCommand(OnCloseCommand);
            }
        }


        private ExportDetailsFetureList RemoteData { get; set; }

        public string DownloadUrl { get; set; }
        public bool IsExportFinished { get; set; }
        /// <summary>
        /// Derived flag, so it changes only when IsExportFinished changes.
        /// </summary>
        public bool IsWaitingExport { get { return !IsExportFinished; } }

        private async Task OnStartExportCommand()
        {
            // LastReqMode goes to the server unchanged. If the call throws, DownloadUrl and
            // IsExportFinished keep their earlier values.
            RemoteData = await ApiClient.Default.Device_ExportDetailsFetureListAsync(LastReqMode);
            DownloadUrl = RemoteData.Url;
            IsExportFinished = true;
        }
        private void OnCopyToClipboardCommand()
        {
            // Copies whatever DownloadUrl currently holds, including null before an export has
            // finished.
            CrossClipboard.Current.SetText(DownloadUrl);
            ShowInfo("下载地址已复制到剪贴板");
        }

        private void OnCloseCommand()
        {
            this.Close();
        }
    }
}
