/*
 * Shows a full-screen splash page for three seconds with the status bar hidden, then either starts
 * the app or puts back the page it replaced. ShowSplashScreen saves the current main page in a
 * static field before swapping in the splash, and OnAppearing reads that field after the delay to
 * choose.
 */
using System;
using System.Threading.Tasks;
using WeldaLio.Core.Interfaces;
using MvvmCross.Core.ViewModels;
using MvvmCross.Forms.Views;
using MvvmCross.Forms.Views.Attributes;
using MvvmCross.Platform;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace WeldaLio.Core.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    [MvxContentPagePresentation(NoHistory = true, WrapInNavigationPage = false)]
    public partial class SplashScreenView : MvxBaseView
    {
        /// <summary>
        /// Null until ShowSplashScreen runs, so the launch splash runs the app start instead of
        /// restoring a page.
        /// </summary>
        private static Page g_oldPage;

        public SplashScreenView()
        {
            InitializeComponent();

            NavigationPage.SetHasNavigationBar(this, false);
        }

        protected override async void OnAppearing()
        {
            Mvx.Resolve<IOsApiService>().HideStatusBar();

            base.OnAppearing();

            // The page stays shown during this wait, and the status bar returns in OnDisappearing
            // once it is replaced.
            await Task.Delay(3000);

            if (g_oldPage == null)
                Mvx.Resolve<IMvxAppStart>().Start();
            else
                Application.Current.MainPage = g_oldPage;
        }

        protected override void OnDisappearing()
        {
            Mvx.Resolve<IOsApiService>().ShowStatusBar();

            base.OnDisappearing();
        }

        static internal void ShowSplashScreen()
        {
            var view = new SplashScreenView();

            g_oldPage = Application.Current.MainPage;
            Application.Current.MainPage = view;
        }
    }
}
