/*
 * Fetches the company's global settings through ApiClient.Default and keeps their four warn lines
 * as floats for IRemoteSettingService readers.
 */
using System.Threading.Tasks;
using WeldaLio.Core.Interfaces;
using WeldaLio.Core.WebApi;

namespace WeldaLio.Core.Services
{
    /// <summary>
    /// The company's warn lines for the four utilization rates, as fractions; 0 until LoadAsync.
    /// </summary>
    class RemoteSettingService : IRemoteSettingService
    {
        public float WarnLineOEE { get; private set; }
        public float WarnLineTime { get; private set; }
        public float WarnLinePerformance { get; private set; }
        public float WarnLineQuality { get; private set; }

        public async Task LoadAsync()
        {
            // If the request throws, none of the assignments below run, so the earlier values
            // remain.
            var setting = await ApiClient.Default.Company_GetGloableSettingInfoAsync();

            // The cast narrows each server value to float.
            WarnLineOEE = (float) setting.WarnLineOEE;
            WarnLineTime = (float) setting.WarnLineTime;
            WarnLinePerformance = (float) setting.WarnLinePerformance;
            WarnLineQuality = (float) setting.WarnLineQuality;
        }
    }
}
