/*
 * Compiled-XAML MvxBaseView page with no logic of its own.
 */
using MvvmCross.Forms.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace WeldaLio.Core.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FeedbackView : MvxBaseView
    {
        public FeedbackView()
        {
            // Builds the controls declared in the markup.
            InitializeComponent();
        }
    }
}
