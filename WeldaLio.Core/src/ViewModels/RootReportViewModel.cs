/*
 * Loads the company's report list when the page initializes, and opens a report's detail page with
 * its id when an item is tapped.
 */
using WeldaLio.Core.Interfaces;
using MvvmCross.Core.ViewModels;
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using WeldaLio.Core.WebApi;
using Xamarin.Forms;

namespace WeldaLio.Core.ViewModels
{
    public class RootReportViewModel : BaseViewModel
    {
        public ReportListModel RemoteModel { get; set; }

        public ICommand TappedReportItemCommand => new MvxCommand<ReportInfo>(OnTappedReportItem);

        /// <summary>
        /// True when no model has been loaded yet or the loaded model lists no reports;
        /// ShowReportList is its inverse for the view.
        /// </summary>
        public bool IsEmptyList => this.RemoteModel == null || this.RemoteModel?.ListReports.Count == 0;
        public bool ShowReportList => !this.IsEmptyList;

        void OnTappedReportItem(ReportInfo obj)
        {
            NavigationExtensions.For<ReportDetailsDeviceViewModel>(this)
                .WithParam(o => o.CurReportId,obj.Id)
                .Navigate();
        }

        protected override async Task OnSafeInitialize()
        {
            var req = new ReportListReq();
            this.RemoteModel = await ApiClient.Default.Company_GetReportListAsync(req);

            await base.OnSafeInitialize();
        }
    }
}
