/*
 * Code-behind for a XAML-compiled Xamarin.Forms view; its constructor only loads the paired
 * markup.
 */
using MvvmCross.Forms.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace WeldaLio.Core.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DeviceDetailsFetureListView : MvxBaseView
    {
        public DeviceDetailsFetureListView()
        {
            // Named XAML elements stay null until this call builds the tree.
            InitializeComponent();
        }
    }
}
