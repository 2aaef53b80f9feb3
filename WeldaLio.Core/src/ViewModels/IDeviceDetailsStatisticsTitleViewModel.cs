/*
 * Pairs three read-only titles with three settable string values, for total, total bar and total
 * average.
 */
namespace WeldaLio.Core.ViewModels
{
    interface IDeviceDetailsStatisticsTitleViewModel
    {
        string TitleTotal { get; }

        string TitleTotalBar { get; }

        string TitleTotalAvg { get; }

        string ValueTotal { get; set; }

        string ValueTotalBar { get; set; }

        string ValueTotalAvg { get; set; }
    }
}
