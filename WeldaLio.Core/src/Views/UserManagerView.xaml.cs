/*
 * Defines a page whose XAML markup is compiled at build time; the page adds no logic beyond its
 * base view.
 */
using Microcharts.Forms;
using MvvmCross.Forms.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using SkiaSharp.Views.Forms;
using SkiaSharp;

namespace WeldaLio.Core.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class UserManagerView: MvxBaseView
    {
        public UserManagerView()
        {
            // Builds the controls declared in the XAML; without this call the page shows nothing.
            InitializeComponent();
        }
       
    }

   

}
