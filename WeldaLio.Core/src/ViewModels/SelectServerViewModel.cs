using System;
using System.Windows.Input;
using MvvmCross.Core.ViewModels;

namespace WeldaLio.Core.ViewModels
{
    /// <summary>
    /// Chooses the server, and with it the product variant, before the first page named by
    /// FirstViewTypeName is shown.
    /// </summary>
    public class SelectServerViewModel : BaseViewModel
    {
        /// <summary>
        /// Full type name of the view model to show after the choice.
        /// </summary>
        public string FirstViewTypeName { get; set; }

        public ICommand SelectServerCommand => new MvxCommand<EnumServerType>(OnSelectServer);

        /// <summary>
        /// fkyzlw is the die-casting (云压铸) server, skcclw the CNC (WMES) one.
        /// </summary>
        private void OnSelectServer(EnumServerType serverType)
        {
            var appType = serverType == EnumServerType.skcclw ? AppType.YunShuKong : AppType.YunYaZhu;

            // InitAppType keeps no state in the instance: it sets the static variant, the server
            // and the title.
            new App().InitAppType(appType);
            LocalSettingService.Save();

            ShowViewModel(Type.GetType(FirstViewTypeName));
        }
    }
}
