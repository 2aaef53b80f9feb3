// Stand-in for MvvmCross 5's MvxTabbedPage (MvvmCross.Forms.Views): a TabbedPage whose BindingContext is its view
// model and which forwards appearing and disappearing to it; the presenter adds tab pages to its Children.
using MvvmCross.Core.ViewModels;
using Xamarin.Forms;

namespace MvvmCross.Forms.Views
{
    public class MvxTabbedPage : TabbedPage
    {
        public IMvxViewModel ViewModel => BindingContext as IMvxViewModel;

        protected override void OnAppearing()
        {
            base.OnAppearing();
            ViewModel?.ViewAppearing();
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            ViewModel?.ViewDisappearing();
        }
    }
}
