/*
 * Enumerates current and history alarm views, with implicit values 0 and 1.
 */
namespace WeldaLio.Core.ViewModels
{
    public enum AlarmViewType
    {
        CurrentAlarm,
        HistoryAlarm
    }
}
