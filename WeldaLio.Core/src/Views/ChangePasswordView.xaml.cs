/*
 * Code-behind for a compiled-XAML page built on MvxBaseView.
 */
using MvvmCross.Forms.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace WeldaLio.Core.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ChangePasswordView : MvxBaseView
    {
        public ChangePasswordView()
        {
            // This must run before any code uses an element named in the XAML.
            InitializeComponent();
        }
    }
}
