/*
 * Declares a page that MvvmCross presents as a tab within a tabbed page, with its layout built
 * from compiled XAML.
 */
using MvvmCross.Forms.Views.Attributes;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace WeldaLio.Core.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    [MvvmCross.Forms.Views.Attributes.MvxTabbedPagePresentationAttribute(TabbedPosition.Tab)]
    public partial class RootDeviceView : MvxBaseView
    {
        public RootDeviceView()
        {
            // Builds the controls declared in the XAML; named elements stay null until this runs.
            InitializeComponent();
        }
    }
}
