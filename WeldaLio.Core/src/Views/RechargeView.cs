using MvvmCross.Forms.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace WeldaLio.Core.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RechargeView : MvxBaseView
    {

        public RechargeView()
        {
            // Builds the page's controls from its compiled XAML; must run before any declared
            // element is used.
            InitializeComponent();

        }
    }
}
