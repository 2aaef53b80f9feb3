/*
 * Code-behind for a page whose constructor only loads its compiled XAML layout, with no further
 * logic here.
 */
using MvvmCross.Forms.Views;
using MvvmCross.Forms.Views.Attributes;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace WeldaLio.Core.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class UserAddNewView : MvxBaseView
    {
        public UserAddNewView()
        {
            InitializeComponent();
        }
    }
}
