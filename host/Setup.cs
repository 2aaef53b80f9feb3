// The phone's start-up (what the Android head's MvvmCross setup does): creates App and FormsApp, registers
// the host's platform services, picks the product variant and aims the app's server at --server.
using System;
using MvvmCross.Core.ViewModels;
using MvvmCross.Forms.Platform;
using MvvmCross.Platform;
using WeldaLio.Core;
using WeldaLio.Core.Interfaces;
using WeldaLio.Core.WebApi;
using WeldaLio.Core.XamarinExtension;

namespace WeldaLio.Host
{
    public class Setup : MvxFormsSetup
    {
        readonly AppType _variant;
        readonly Uri _server;
        readonly string _dataDir;
        readonly bool _selectServerFirst;

        public Setup(AppType variant, Uri server, string dataDir, bool selectServerFirst = false)
        {
            _variant = variant;
            _server = server;
            _dataDir = dataDir;
            _selectServerFirst = selectServerFirst;
        }

        public OsApiService OsApi { get; private set; }

        protected override MvxApplication CreateApp() => new App();

        /// <summary>
        /// A phone creates FormsApp once per process; the tests create one per test, so the special
        /// parameter the previous FormsApp added is taken out first.
        /// </summary>
        protected override MvxFormsApplication CreateFormsApplication()
        {
            EventToCommandBehavior.SpecialParameters.Remove("$selecteditem");
            return new FormsApp();
        }

        /// <summary>
        /// InitAppType reads the local settings kept in Application.Properties, so it runs here, once the
        /// Forms app exists. --server is the setting that aims ApiClient at this machine: it stands in for the
        /// variant's own server here and wherever the app changes the variant later (SelectServerView).
        /// </summary>
        protected override void InitializeLastChance()
        {
            OsApi = new OsApiService(_dataDir);
            Mvx.RegisterSingleton<IOsApiService>(OsApi);
            ApiClient.ServerOverride = _server;
            ((App)App).InitAppType(_variant);
            // --select-server: the head asks for the server choice before the app's first page.
            Mvx.Resolve<ILoginService>().IsSelectServerFirst = _selectServerFirst;
            base.InitializeLastChance();
        }
    }
}
