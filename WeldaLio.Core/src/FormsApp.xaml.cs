/*
 * Sets up the Xamarin.Forms application object. It registers the splash start step, the dialog
 * service that view models and the exception handler resolve, and a $selecteditem shortcut for
 * event-to-command bindings. FormsAppStart then shows the splash page when a last splash time is
 * stored, and otherwise runs the main start.
 */
using Acr.UserDialogs;
using WeldaLio.Core.Interfaces;
using WeldaLio.Core.ViewModels;
using WeldaLio.Core.XamarinExtension;
using MvvmCross.Core.ViewModels;
using MvvmCross.Forms.Platform;
using MvvmCross.Platform;

namespace WeldaLio.Core
{
    public partial class FormsApp : MvxFormsApplication
    {
        public FormsApp()
        {
            InitializeComponent();

            Mvx.ConstructAndRegisterSingleton<IAppSplashStart, FormsAppStart>();

            Mvx.RegisterSingleton(() => UserDialogs.Instance);

            //快捷的绑定ListView.SelectedItem到ViewModel
            EventToCommandBehavior.SpecialParameters.Add("$selecteditem", (c) => (c as Xamarin.Forms.ListView)?.SelectedItem);
        }
    }

    class FormsAppStart : MvxNavigatingObject, IAppSplashStart
    {
        public void Start(object hint = null)
        {
            if (Mvx.Resolve<ILocalSettingService>().LastSplashDateTime != null)
            {
                ShowViewModel<SplashScreenViewModel>();
            }
            else
            {
                Mvx.Resolve<IMvxAppStart>().Start();
            }
        }
    }
}
