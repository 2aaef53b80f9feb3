/*
 * Declares four read-only float warning thresholds (OEE, time, performance, quality) alongside an
 * asynchronous LoadAsync.
 */
using System.Threading.Tasks;

namespace WeldaLio.Core.Interfaces
{
    interface IRemoteSettingService
    {
        float WarnLineOEE { get; }
        float WarnLineTime { get; }
        float WarnLinePerformance { get; }
        float WarnLineQuality { get; }

        Task LoadAsync();
    }
}
