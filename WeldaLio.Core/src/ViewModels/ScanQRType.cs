/*
 * Enumerates four scan outcomes: None, DeviceInfoUrl, KanbanDevieUrl and RechargeCardNo, numbered
 * 0 to 3.
 */
namespace WeldaLio.Core.ViewModels
{
    /// <summary>
    /// 扫描后跳转的页面
    /// </summary>
    public enum ScanQRType
    {
        None,
        DeviceInfoUrl,
        KanbanDevieUrl,
        RechargeCardNo
    }
}
