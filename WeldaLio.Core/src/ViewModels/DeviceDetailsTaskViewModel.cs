/*
 * Lists all tasks of one device, optionally filtered by search text. Initialization loads without
 * a search. The search command opens a search page whose ResultAction stores the entered text and
 * reloads. Each reload replaces RemoteModel, sets HasTasks from the list count and marks odd rows
 * for a gray background.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using WeldaLio.Core.WebApi;
using WeldaLio.Utilily;
using MvvmCross.Core.ViewModels;

namespace WeldaLio.Core.ViewModels
{
    /// <summary>
    /// 设备详情页 的 任务列表
    /// </summary>
    public class DeviceDetailsTaskViewModel : DeviceBaseViewModel
    {
        /// <summary>
        /// 请求web 获取的数据
        /// </summary>
        public WebApi.DeviceDetailsTaskViewModel RemoteModel { get; set; }

        /// <summary>
        /// 是否有任务
        /// </summary>
        public bool HasTasks { get; set; }
        /// <summary>
        /// Inverse of HasTasks for views that show an empty-list state.
        /// </summary>
        public bool IsNonTasks => HasTasks == false;
        /// <summary>
        /// 搜索文本
        /// </summary>
        private string SearchText { get; set; }
        /// <summary>
        /// 点击搜索框中的放大镜
        /// </summary>
        public ICommand TappedSearchCommand => new MvxCommand(
            () =>
                this.For<SearchInputViewModel>()
                    .WithParam(o => o.ViewTitle, "搜索任务")
                    .WithParam(o => o.SearchContent1, "订单编号")
                    .WithParam(o => o.SearchContent2, "产品名称")
                    .WithParam(o => o.ResultAction, new Action<string>(o =>
                    {
                        // Stored before the reload so that RefreshTasks sends the new text.
                        this.SearchText = o;
                        this.SafeRun(this.RefreshTasks);
                    }))
                    .Navigate()
                );


        /// <summary>
        /// 获取设备的所有任务
        /// </summary>
        private async Task RefreshTasks()
        {
            var ret =
                await ApiClient.Default.Device_DetailsTaskAllAsync(new DeviceDetailsTaskReqModel
                {
                    NetDeviceId = this.NetDeviceId,
                    SearchText = this.SearchText
                });
            this.RemoteModel = ret;
            // A null reply or list leaves HasTasks unchanged from the previous load.
            if (RemoteModel != null && RemoteModel.ListTasks != null)
            {
                this.HasTasks = RemoteModel.ListTasks.Count > 0;

                //设置是否 添加灰色背景
                int i = 1;
                foreach (var f in this.RemoteModel.ListTasks)
                {
                    // Counting starts at 1, so the first, third and later odd tasks get IsOddItem
                    // set to true; other items are not changed.
                    if (i%2!=0)
                        f.IsOddItem = true;
                    i++;
                }
            }
        }

        protected override async Task OnSafeInitialize()
        {
            await RefreshTasks();
            await base.OnSafeInitialize();
        }
    }
}
