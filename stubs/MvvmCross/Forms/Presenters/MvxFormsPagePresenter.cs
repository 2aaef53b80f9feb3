// Stand-in for MvvmCross 5's Forms page presenter (MvvmCross.Forms.Presenters): finds the page for a view model by
// name, sets its BindingContext and places it in Application.MainPage by its presentation attribute; closing or
// popping a page calls its view model's ViewDestroy.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using MvvmCross.Core.ViewModels;
using MvvmCross.Forms.Presenters.Attributes;
using MvvmCross.Forms.Views.Attributes;
using MvvmCross.Platform;
using Xamarin.Forms;

namespace MvvmCross.Forms.Presenters
{
    public class MvxFormsPagePresenter
    {
        /// <summary>The application whose MainPage is managed; Application.Current when not set.</summary>
        public Application FormsApplication { get; set; }

        Application App => FormsApplication ?? Application.Current;

        /// <summary>
        /// Root tabbed + NoHistory: MainPage = new NavigationPage(tabbed page). Tab: added to the root tabbed
        /// page's children, in call order. Content + NoHistory: MainPage = the page (wrapped in a new
        /// NavigationPage unless WrapInNavigationPage = false). Otherwise pushed on the NavigationPage in MainPage.
        /// </summary>
        public bool Show(MvxViewModelRequest request)
        {
            var viewModel = Mvx.Resolve<IMvxViewModelLoader>().LoadViewModel(request, null);
            var page = CreatePage(viewModel);
            var attribute = page.GetType().GetCustomAttributes(typeof(MvxPagePresentationAttribute), true)
                .OfType<MvxPagePresentationAttribute>().FirstOrDefault();

            if (attribute is MvxTabbedPagePresentationAttribute tabbed && tabbed.Position == TabbedPosition.Tab
                && FindRootTabbedPage() is TabbedPage root)
            {
                root.Children.Add(page);
            }
            else if (attribute != null && attribute.NoHistory)
            {
                var wrap = !(attribute is MvxContentPagePresentationAttribute content) || content.WrapInNavigationPage;
                SetMainPage(wrap ? NewNavigationPage(page) : page);
            }
            else
            {
                Push(page);
            }
            return true;
        }

        /// <summary>Pops or removes the view model's page from the NavigationPage in MainPage; false if not there.</summary>
        public bool Close(IMvxViewModel viewModel)
        {
            var navigation = App.MainPage as NavigationPage;
            var stack = navigation?.Navigation.NavigationStack;
            var page = stack?.LastOrDefault(p => p.BindingContext == viewModel);
            if (page == null || stack.Count < 2)
                return false;
            if (page == navigation.CurrentPage)
            {
                navigation.PopAsync();
            }
            else
            {
                navigation.Navigation.RemovePage(page);
                Destroy(page);
            }
            return true;
        }

        /// <summary>...ViewModels.XxxViewModel -> ...Views.XxxView, a Page in the view model's assembly.</summary>
        public static Type GetViewType(Type viewModelType)
        {
            var name = viewModelType.FullName.Replace(".ViewModels.", ".Views.");
            if (name.EndsWith("ViewModel", StringComparison.Ordinal))
                name = name.Substring(0, name.Length - "Model".Length);
            var viewType = viewModelType.Assembly.GetType(name);
            if (viewType == null || !typeof(Page).IsAssignableFrom(viewType))
                throw new InvalidOperationException("No view found for " + viewModelType.FullName + " (looked for " + name + ")");
            return viewType;
        }

        Page CreatePage(IMvxViewModel viewModel)
        {
            Page page;
            try
            {
                page = (Page)Activator.CreateInstance(GetViewType(viewModel.GetType()));
            }
            catch (TargetInvocationException e) when (e.InnerException != null)
            {
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
            page.BindingContext = viewModel;
            if (page is TabbedPage tabbed)
                ForwardTabChanges(tabbed);
            return page;
        }

        TabbedPage FindRootTabbedPage()
        {
            var main = App.MainPage;
            return (main as NavigationPage)?.RootPage as TabbedPage ?? main as TabbedPage;
        }

        /// <summary>Stands in for the renderer too: the covered page disappears and the pushed one appears.</summary>
        void Push(Page page)
        {
            if (App.MainPage is NavigationPage navigation)
            {
                navigation.CurrentPage?.SendDisappearing();
                navigation.PushAsync(page);
                page.SendAppearing();
            }
            else
            {
                SetMainPage(NewNavigationPage(page));
            }
        }

        /// <summary>Stands in for the renderer showing the new main page: the old one disappears and is dropped.</summary>
        void SetMainPage(Page page)
        {
            var old = App.MainPage;
            old?.SendDisappearing();
            App.MainPage = page;
            if (old != null)
                Destroy(old);
            page.SendAppearing();
        }

        /// <summary>A popped page is destroyed and the page it uncovers appears (the renderer's part).</summary>
        NavigationPage NewNavigationPage(Page root)
        {
            var navigation = new NavigationPage(root);
            navigation.Popped += (sender, e) =>
            {
                Destroy(e.Page);
                navigation.CurrentPage?.SendAppearing();
            };
            navigation.PoppedToRoot += (sender, e) =>
            {
                foreach (var page in (e as PoppedToRootEventArgs)?.PoppedPages ?? Enumerable.Empty<Page>())
                    Destroy(page);
                navigation.CurrentPage?.SendAppearing();
            };
            return navigation;
        }

        /// <summary>While the tabbed page shows, a tab change makes the old tab disappear and the new one appear.</summary>
        static void ForwardTabChanges(TabbedPage tabbed)
        {
            var shown = false;
            tabbed.Appearing += (sender, e) => shown = true;
            tabbed.Disappearing += (sender, e) => shown = false;
            tabbed.PropertyChanging += (sender, e) =>
            {
                if (e.PropertyName == nameof(TabbedPage.CurrentPage) && shown)
                    tabbed.CurrentPage?.SendDisappearing();
            };
            tabbed.CurrentPageChanged += (sender, e) =>
            {
                if (shown)
                    tabbed.CurrentPage?.SendAppearing();
            };
        }

        /// <summary>ViewDestroy(true) on the view model of the page and of the pages it holds.</summary>
        static void Destroy(Page page)
        {
            page.SendDisappearing();
            var viewModels = new List<IMvxViewModel>();
            Collect(page, viewModels);
            foreach (var viewModel in viewModels.Distinct())
                viewModel.ViewDestroy(true);
        }

        static void Collect(Page page, List<IMvxViewModel> viewModels)
        {
            if (page.BindingContext is IMvxViewModel viewModel)
                viewModels.Add(viewModel);
            if (page is NavigationPage navigation)
                foreach (var child in navigation.Navigation.NavigationStack)
                    Collect(child, viewModels);
            if (page is TabbedPage tabbed)
                foreach (var child in tabbed.Children)
                    Collect(child, viewModels);
        }
    }
}
