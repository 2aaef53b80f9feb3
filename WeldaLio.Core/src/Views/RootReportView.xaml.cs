/*
 * Code-behind for a XAML view compiled at build time.
 */
using Xamarin.Forms.Xaml;
using MvvmCross.Forms.Views;
namespace WeldaLio.Core.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class RootReportView : MvxBaseView
	{
		public RootReportView()
		{
			// Builds the XAML-declared elements; named fields are null before this.
			InitializeComponent();
		}

	}
}
