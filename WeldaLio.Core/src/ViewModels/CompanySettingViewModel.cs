/*
 * Loads the company's global settings on initialization and saves them back through the API on
 * command, closing the page only after the save completes.
 */
using WeldaLio.Core.WebApi;
using MvvmCross.Core.ViewModels;
using System;
using System.Threading.Tasks;

namespace WeldaLio.Core.ViewModels
{
    public class CompanySettingViewModel : BaseViewModel
    {
        public GloableSettingInfoModel SettingInfo { get; set; }

        public IMvxCommand SaveCommand
        {
            get
            {
                return NewSafeCommand(OnSave);
            }
        }

        private async Task OnSave()
        {
            await ApiClient.Default.Company_SetGloableSettingInfoAsync(SettingInfo);

            this.Close();
        }

        protected override async Task OnSafeInitialize()
        {
            SettingInfo = await ApiClient.Default.Company_GetGloableSettingInfoAsync();

            // A daily plan time of 24 hours or more is reset to zero before display, e.g. 1 day 2
            // hours becomes 00:00, while 8 hours passes through unchanged.
            if (SettingInfo.Plantime_each_day.TotalHours >= 24)
            {
                SettingInfo.Plantime_each_day = new TimeSpan(0);
            }

            await base.OnSafeInitialize();
        }
    }
}
