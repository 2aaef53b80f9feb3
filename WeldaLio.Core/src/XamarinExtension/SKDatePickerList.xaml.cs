/*
 * Popup page whose layout comes from its XAML; OnClose has an event-handler signature and pops the
 * topmost popup from the navigation stack.
 */
using System;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Extensions;

namespace WeldaLio.Core.XamarinExtension
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SKDatePickerList : PopupPage
    {
        public SKDatePickerList()
        {
            InitializeComponent();
        }

        private async void OnClose(object sender, EventArgs e)
        {
            await Navigation.PopPopupAsync();
        }
    }
}
