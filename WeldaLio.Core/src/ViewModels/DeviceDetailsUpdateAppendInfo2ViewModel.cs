/*
 * Declares a device page view model with no members beyond DeviceBaseViewModel.
 */
using WeldaLio.Core.WebApi;

namespace WeldaLio.Core.ViewModels
{
    public class DeviceDetailsUpdateAppendInfo2ViewModel : DeviceBaseViewModel
    {
    }
}
