/*
 * The server choice page is not wrapped in a navigation page and is kept out of the back history.
 */
using MvvmCross.Forms.Views.Attributes;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace WeldaLio.Core.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    [MvxContentPagePresentation(NoHistory = true, WrapInNavigationPage = false)]
    public partial class SelectServerView : MvxBaseView
    {
        public SelectServerView()
        {
            InitializeComponent();
        }
    }
}
