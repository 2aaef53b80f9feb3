/*
 * Code-behind for a page that MvvmCross presents as a tab inside a tabbed page, with its layout in
 * compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace WeldaLio.Core.Views
{
    [MvvmCross.Forms.Views.Attributes.MvxTabbedPagePresentation(MvvmCross.Forms.Views.Attributes.TabbedPosition.Tab)]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RootMeView : MvxBaseView
    {
        public RootMeView()
        {
            // Builds the controls declared in the paired XAML file; without this call the page
            // shows nothing.
            InitializeComponent();
        }
    }
}
