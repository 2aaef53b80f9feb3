/*
 * Base MvvmCross content page that binds Title to the ViewTitle property when no title is set.
 */
using Xamarin.Forms;
using MvvmCross.Forms.Views;

namespace WeldaLio.Core.Views
{
    public class MvxBaseView : MvxContentPage
    {
        protected override void OnBindingContextChanged()
        {
            // A Title set beforehand, such as in XAML, is kept instead of being bound.
            if (string.IsNullOrEmpty(Title))
            {
                this.SetBinding(TitleProperty, "ViewTitle");
            }
            base.OnBindingContextChanged();
        }
    }
}
