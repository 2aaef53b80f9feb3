// The phone's start-up (what the Android head's MvvmCross setup does): creates App and FormsApp, registers
// the host's platform services, picks the product variant and aims the app's server at --server.
using System;
using MvvmCross.Core.ViewModels;
using MvvmCross.Forms.Platform;
using MvvmCross.Platform;
using WeldaLio.Core;
using WeldaLio.Core.Interfaces;
using WeldaLio.Core.WebApi;

namespace WeldaLio.Host
{
    public class Setup : MvxFormsSetup
    {
        readonly AppType _variant;
        readonly Uri _server;
        readonly string _dataDir;

        public Setup(AppType variant, Uri server, string dataDir)
        {
            _variant = variant;
            _server = server;
            _dataDir = dataDir;
        }

        public OsApiService OsApi { get; private set; }

        protected override MvxApplication CreateApp() => new App();

        protected override MvxFormsApplication CreateFormsApplication() => new FormsApp();

        /// <summary>
        /// InitAppType reads the local settings kept in Application.Properties, so it runs here, once the
        /// Forms app exists; it aims ApiClient at the variant's own server, then --server replaces that.
        /// </summary>
        protected override void InitializeLastChance()
        {
            OsApi = new OsApiService(_dataDir);
            Mvx.RegisterSingleton<IOsApiService>(OsApi);
            ((App)App).InitAppType(_variant);
            ApiClient.ChangeServer(_server.Host, _server.Port);
            base.InitializeLastChance();
        }
    }
}
