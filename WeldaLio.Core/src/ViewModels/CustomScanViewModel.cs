using System;
using System.Collections.Generic;
using System.Windows.Input;
using MvvmCross.Core.ViewModels;

namespace WeldaLio.Core.ViewModels
{
    /// <summary>
    /// Camera page for QR codes. A code is a URL (or a bare query) whose query names what it is:
    /// IMEI and activationCode for a device, UUID for a kanban board, CardNo and Password for a
    /// recharge card. The result goes back to the caller through ScanResultAction.
    /// </summary>
    public class CustomScanViewModel : BaseViewModel
    {
        private bool _isHandled;

        /// <summary>
        /// Set by the scanner view before it runs ScanResultCommand.
        /// </summary>
        public ZXing.Result Result { get; set; }

        public ScanQRType QRType { get; private set; } = ScanQRType.None;

        public string ScanDeviceIMEI { get; private set; }
        public string ScanDeviceCode { get; private set; }
        public string ScanKanbanDeviceUUID { get; private set; }
        public string ScanCardNo { get; private set; }
        public string ScanCardNoPassword { get; private set; }

        /// <summary>
        /// 扫描完成后的 执行操作
        /// </summary>
        public Action<CustomScanViewModel> ScanResultAction { get; set; }

        /// <summary>
        /// Only the first code is taken; the page closes, then the caller gets this view model.
        /// </summary>
        public ICommand ScanResultCommand => new MvxCommand(() =>
        {
            if (_isHandled || Result == null)
                return;
            _isHandled = true;

            ParseText(Result.Text);
            Close();
            ScanResultAction?.Invoke(this);
        });

        public void ShowUnknowQRMsg()
        {
            ShowInfo("无法识别的二维码");
        }

        private void ParseText(string text)
        {
            var query = ParseQuery(text);

            if (query.TryGetValue("IMEI", out var imei) && query.TryGetValue("activationCode", out var code) &&
                imei != string.Empty && code != string.Empty)
            {
                ScanDeviceIMEI = imei;
                ScanDeviceCode = code;
                QRType = ScanQRType.DeviceInfoUrl;
            }
            else if (query.TryGetValue("UUID", out var uuid) && uuid != string.Empty)
            {
                ScanKanbanDeviceUUID = uuid;
                QRType = ScanQRType.KanbanDevieUrl;
            }
            else if (query.TryGetValue("CardNo", out var cardNo) && cardNo != string.Empty)
            {
                // The card password goes with the card number to the recharge page; a missing one is sent empty.
                ScanCardNo = cardNo;
                ScanCardNoPassword = query.TryGetValue("Password", out var password) ? password : string.Empty;
                QRType = ScanQRType.RechargeCardNo;
            }
            else
            {
                QRType = ScanQRType.None;
            }
        }

        /// <summary>
        /// The part after '?' (the whole text when there is none), split into name=value pairs;
        /// names match ignoring case.
        /// </summary>
        private static Dictionary<string, string> ParseQuery(string text)
        {
            var query = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            if (string.IsNullOrEmpty(text))
                return query;

            var start = text.IndexOf('?');
            var queryText = start < 0 ? text : text.Substring(start + 1);
            var end = queryText.IndexOf('#');
            if (end >= 0)
                queryText = queryText.Substring(0, end);

            foreach (var part in queryText.Split('&'))
            {
                var pos = part.IndexOf('=');
                if (pos <= 0)
                    continue;
                var name = Uri.UnescapeDataString(part.Substring(0, pos).Trim());
                var value = Uri.UnescapeDataString(part.Substring(pos + 1).Replace('+', ' ').Trim());
                query[name] = value;
            }
            return query;
        }
    }
}
