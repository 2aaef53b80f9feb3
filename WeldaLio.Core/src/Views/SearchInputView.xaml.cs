/*
 * Code-behind for a XAML view compiled at build time; its constructor only loads the markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace WeldaLio.Core.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SearchInputView : MvxBaseView
    {
        public SearchInputView()
        {
            // Builds the element tree from the markup; x:Name fields stay null until this runs.
            InitializeComponent();
        }
    }
}
