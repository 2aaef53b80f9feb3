/*
 * Root tabbed page that retitles itself and shows or hides its navigation bar each time the
 * selected tab changes. The tab-change handler stores the bar choice in HasNavigationBar.
 * OnAppearing reapplies that choice if the page's actual setting differs from it. On iOS,
 * OnDisappearing turns a hidden bar back on before the page leaves.
 */
using WeldaLio.Core.Interfaces;
using MvvmCross.Platform;
using MvvmCross.Forms.Presenters;
using MvvmCross.Forms.Views.Attributes;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace WeldaLio.Core.Views
{
  [MvxTabbedPagePresentation(TabbedPosition.Root, NoHistory = true)]
  [XamlCompilation(XamlCompilationOptions.Compile)]
  public partial class RootTabbedView : MvxBaseTabbedPage
  {
    bool HasNavigationBar { get; set; } = true;

    public RootTabbedView()
    {
      InitializeComponent();
      // Title and bar are refreshed only through this event, not during construction.
      CurrentPageChanged += RootTabbedView_CurrentPageChanged;
    }

    private void RootTabbedView_CurrentPageChanged(object sender, EventArgs e)
    {
      string titleName = "云压铸";
      ILocalSettingService settings = Mvx.Resolve<ILocalSettingService>();
      // A resolved setting with a null or empty title keeps the built-in default.
      if (settings != null && !string.IsNullOrEmpty(settings.AppTitleName))
      {
        titleName = settings.AppTitleName;
      }
      if (CurrentPage != null)
      {
        // With a settings title of App and a current tab titled Me, the page title becomes
        // App[Me].
        titleName = $"{titleName}[{CurrentPage.Title}]";
      }
      if (CurrentPage is RootMeView)
      {
        HasNavigationBar = false;
      }
      else
      {
        HasNavigationBar = true;
      }
      NavigationPage.SetHasNavigationBar(this, HasNavigationBar);
      this.Title = titleName;
    }

    protected override void OnAppearing()
    {
      if (NavigationPage.GetHasNavigationBar(this) != HasNavigationBar)
      {
        NavigationPage.SetHasNavigationBar(this, HasNavigationBar);
      }
      base.OnAppearing();
    }

    protected override void OnDisappearing()
    {
      if (Device.RuntimePlatform == Device.iOS)
      {
        if (!NavigationPage.GetHasNavigationBar(this))
        {
          NavigationPage.SetHasNavigationBar(this, true);
        }
      }
      base.OnDisappearing();
    }
  }
}
