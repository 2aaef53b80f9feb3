/*
 * Marked obsolete; opening its editor pushes a new SKDatePickerList as a popup page.
 */
using System;

using Xamarin.Forms;
using Rg.Plugins.Popup.Extensions;

namespace WeldaLio.Core.XamarinExtension
{
    [Obsolete]
    public class SKDatePicker : SKPopEditor
    {
        protected override async void OnPopupEditorAsync()
        {
            await Navigation.PushPopupAsync(new SKDatePickerList());
        }
    }
}
