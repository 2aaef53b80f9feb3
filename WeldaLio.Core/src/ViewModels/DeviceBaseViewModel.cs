using WeldaLio.Utilily;
using MvvmCross.Core.ViewModels;
using Xamarin.Forms;

namespace WeldaLio.Core.ViewModels
{
    /// <summary>
    /// 和设备相关的页面 基类
    /// 增加了设备 id
    /// </summary>
    public class DeviceBaseViewModel : BaseViewModel
    {
        /// <summary>
        /// 设备名称
        /// </summary>
        public string EquipmentName { get; set; }

        /// <summary>
        /// 网络侧数据库保存的 设备id
        /// </summary>
        public int NetDeviceId { get; set; } = -1;
    }
}
