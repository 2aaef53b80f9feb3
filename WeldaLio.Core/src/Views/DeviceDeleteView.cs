/*
 * Code-behind for a compiled-XAML Forms view that only loads its markup.
 */
using MvvmCross.Forms.Views;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace WeldaLio.Core.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class DeviceDeleteView : MvxBaseView
	{
		public DeviceDeleteView ()
		{
			// Creates the controls declared in the matching XAML markup.
			InitializeComponent ();
		}
	}
}
