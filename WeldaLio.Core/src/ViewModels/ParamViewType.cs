/*
 * Enumerates current and history parameter views, with implicit values 0 and 1.
 */
namespace WeldaLio.Core.ViewModels
{
    public enum ParamViewType
    {
        CurrentParam,
        HistoryParam
    }
}
