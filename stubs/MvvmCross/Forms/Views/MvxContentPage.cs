// Stand-in for MvvmCross 5's MvxContentPage (MvvmCross.Forms.Views): a ContentPage whose BindingContext is its view
// model (may be null) and which forwards appearing and disappearing to it.
using MvvmCross.Core.ViewModels;
using Xamarin.Forms;

namespace MvvmCross.Forms.Views
{
    public class MvxContentPage : ContentPage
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
