/*
 * Code-behind for a view shown as a tab of a tabbed page; its constructor loads the compiled XAML
 * layout.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace WeldaLio.Core.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    [MvvmCross.Forms.Views.Attributes.MvxTabbedPagePresentationAttribute(MvvmCross.Forms.Views.Attributes.TabbedPosition.Tab)]
    public partial class RootQualityView : WeldaLio.Core.Views.MvxBaseView
    {
        public RootQualityView()
        {
            InitializeComponent();
        }
    }
}
