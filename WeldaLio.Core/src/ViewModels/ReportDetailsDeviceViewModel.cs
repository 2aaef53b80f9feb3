/*
 * Loads one OEE report by CurReportId when the page initializes, and exposes flags telling the
 * view which of its four lists have entries. When the server returns no report object, the page
 * closes with a message and skips the base initialization.
 */
using WeldaLio.Core.WebApi;
using MvvmCross.Core.ViewModels;
using System;
using System.Threading.Tasks;

namespace WeldaLio.Core.ViewModels
{
    public class ReportDetailsDeviceViewModel : BaseViewModel
    {
        public int CurReportId { get; set; }

        public OEEReportObject ReportObj { get; set; }

        /// <summary>
        /// While ReportObj is null the lifted comparison is null != 0, which is true, so each of
        /// these flags reads true until a report is loaded.
        /// </summary>
        public bool IsShowListOEE => ReportObj?.ListOEE.Count != 0;

        public bool IsShowListPerformance => ReportObj?.ListPerformance.Count != 0;

        public bool IsShowListTime => ReportObj?.ListTime.Count != 0;

        public bool IsShowListQuality => ReportObj?.ListQuality.Count != 0;


        protected override async Task OnSafeInitialize()
        {
            var req = new DeviceOEEReportReqModel()
            {
                Id = CurReportId
            };
            var resp = await ApiClient.Default.Device_DeviceOEEReportViewModelAsync(req);
            if(resp.ReportObj == null)
            {
                this.Close();
                this.ShowInfo("无可用信息");
                return;
            }
            else
            {
                this.ReportObj = resp.ReportObj;
                await base.OnSafeInitialize();
            }
            
        }
    }
}
