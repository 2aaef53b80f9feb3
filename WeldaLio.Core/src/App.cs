/*
 * Sets up the MvvmCross application: registers services and the start object, picks the server and
 * title for the chosen app type, and decides the first screen. InitAppType stores the app type in
 * a static field that view models read. It resolves ILocalSettingService from the container, so
 * the registrations made in Initialize must already be in place. AppStart then checks the login
 * and either shows the target page directly or goes through server selection, handing over that
 * page's type name.
 */
using WeldaLio.Core.Interfaces;
using WeldaLio.Core.ViewModels;
using WeldaLio.Core.WebApi;
using MvvmCross.Core.ViewModels;
using MvvmCross.Platform;
using MvvmCross.Platform.IoC;

namespace WeldaLio.Core
{
    public class App : MvxApplication
    {
        internal static AppType MyAppType;//启动类型

        public override void Initialize()
        {
            //自动注册所有Server
            this.CreatableTypes().EndingWith("Service").AsInterfaces().RegisterAsLazySingleton();

            // AppStart is built here, and its ILoginService constructor argument is resolved from
            // the container.
            Mvx.ConstructAndRegisterSingleton<IMvxAppStart, AppStart>();
        }

        public void InitAppType(AppType appType)
        {
            MyAppType = appType;
            var appTitle = string.Empty;

            switch (appType)
            {
                case AppType.YunYaZhu:
                    appTitle = "云压铸";
                    ApiClient.ChangeServer("www.diecast-cloud.example", 80);
                    break;
                case AppType.YunShuKong:
                    appTitle = "WMES";
                    ApiClient.ChangeServer("dev.wmes-cloud.example", 81);
                    break;
                default:
                    break;
            }

            var settings = Mvx.Resolve<ILocalSettingService>();
            // A changed title means a different app type than was last stored, so the stored token
            // is cleared along with it. For an unmatched type the title is empty and the server is
            // left unchanged.
            if (settings.AppTitleName != appTitle)
            {
                settings.AppTitleName = appTitle;
                settings.Token = string.Empty;
            }
        }
    }

    class AppStart : MvxNavigatingObject, IMvxAppStart
    {
        readonly ILoginService _loginService;
        public AppStart(ILoginService loginService)
        {
            _loginService = loginService;
        }

        public void Start(object hint = null)
        {
            var type = typeof(LoginViewModel);
            if (_loginService.Login())
                type = typeof(FirstViewModel);

            // SelectServerViewModel receives the full type name of the chosen page through its
            // FirstViewTypeName property; otherwise the chosen page is shown directly.
            if (_loginService.IsSelectServerFirst)
                this.For<SelectServerViewModel>()
                    .WithParam(o => o.FirstViewTypeName, type.FullName)
                    .Navigate();
            else
                ShowViewModel(type);
        }
    }
}
