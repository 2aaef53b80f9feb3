using MvvmCross.Forms.Views.Attributes;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace WeldaLio.Core.Views
{
    /// <summary>
    /// Replaces the whole navigation, so back never returns to the pages of the last session; it
    /// sits in a navigation page of its own, on which the forgot-password page opens.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    [MvxContentPagePresentation(NoHistory = true)]
    public partial class LoginView : MvxBaseView
    {
        public LoginView()
        {
            InitializeComponent();
        }
    }
}
