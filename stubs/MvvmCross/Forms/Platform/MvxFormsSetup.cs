// Stand-in for MvvmCross 5's Forms platform setup (MvvmCross.Forms.Platform): the base of the host's Setup. It
// creates a fresh IoC container, registers the loader, presenter, dispatcher, navigation service and messenger,
// then creates and initializes the app and creates the Forms application.
using MvvmCross.Core.Navigation;
using MvvmCross.Core.ViewModels;
using MvvmCross.Forms.Presenters;
using MvvmCross.Platform;
using MvvmCross.Platform.IoC;
using MvvmCross.Plugins.Messenger;

namespace MvvmCross.Forms.Platform
{
    public abstract class MvxFormsSetup
    {
        protected abstract MvxApplication CreateApp();

        protected abstract MvxFormsApplication CreateFormsApplication();

        /// <summary>Called after App.Initialize() and after the Forms application exists.</summary>
        protected virtual void InitializeLastChance()
        {
        }

        public MvxApplication App { get; private set; }

        public MvxFormsApplication FormsApplication { get; private set; }

        /// <summary>Starts from an empty container each time, so a fresh setup per test shares nothing.</summary>
        public virtual void Initialize()
        {
            Mvx.Container = new MvxIoCContainer();
            var loader = new MvxViewModelLoader();
            var presenter = new MvxFormsPagePresenter();
            var dispatcher = new MvxFormsViewDispatcher(presenter);
            Mvx.RegisterSingleton<IMvxViewModelLoader>(loader);
            Mvx.RegisterSingleton(presenter);
            Mvx.RegisterSingleton<IMvxViewDispatcher>(dispatcher);
            Mvx.RegisterSingleton<IMvxNavigationService>(new MvxNavigationService(loader, dispatcher));
            Mvx.RegisterSingleton<IMvxMessenger>(new MvxMessengerHub());

            App = CreateApp();
            App.Initialize();
            FormsApplication = CreateFormsApplication();
            presenter.FormsApplication = FormsApplication;
            InitializeLastChance();
        }
    }
}
