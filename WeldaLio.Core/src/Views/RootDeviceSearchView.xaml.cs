/*
 * Code-behind for a Xamarin.Forms page that builds its compiled XAML layout and focuses the search
 * entry whenever the page appears.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;


namespace WeldaLio.Core.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    
    public partial class RootDeviceSearchView : MvxBaseView
    {
        public RootDeviceSearchView()
        {
            // Creates the XAML-declared controls, including searchEntry, which OnAppearing needs.
            InitializeComponent();



        }

        protected override void OnAppearing()
        {
            // Runs on every appearance, so focus returns to the search box each time the page is
            // shown again.
            searchEntry.Focus();
            base.OnAppearing();
        }
    }
}
