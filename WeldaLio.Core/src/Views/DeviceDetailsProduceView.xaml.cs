/*
 * Code-behind for a compiled XAML view that adds no logic of its own beyond loading its declared
 * layout.
 */
using System.Dynamic;
using WeldaLio.Core.ViewModels;
using Microcharts;
using Refractored.XamForms.PullToRefresh;
using SkiaSharp;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace WeldaLio.Core.Views
{
[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class DeviceDetailsProduceView : MvxBaseView
	{
		public DeviceDetailsProduceView()
		{
			// Builds the controls declared in XAML; named elements stay null until this call runs.
			InitializeComponent();
		}
	}
}
