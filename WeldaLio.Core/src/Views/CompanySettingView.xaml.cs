/*
 * Code-behind for a compiled XAML page that inherits MvxBaseView's fallback binding of Title to
 * ViewTitle.
 */
using WeldaLio.Core.XamarinExtension;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace WeldaLio.Core.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CompanySettingView : MvxBaseView
    {
        public CompanySettingView()
        {
            InitializeComponent();
        }
    }
}
