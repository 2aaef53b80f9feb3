/*
 * Text-entry cell that supplies a right-aligned FcEntry as the editor FcEditableCell shows in edit
 * mode.
 */
using Xamarin.Forms;

namespace WeldaLio.Core.XamarinExtension
{
    public class FcEntryCell : FcEditableCell
    {
        protected override void OnInitLayout()
        {
            base.OnInitLayout();
            
            EditorView = new FcEntry
            {
                HorizontalTextAlignment = TextAlignment.End,
                HorizontalOptions = new LayoutOptions(LayoutAlignment.Fill, true),
                VerticalOptions = new LayoutOptions(LayoutAlignment.Center, false),
            };

            // The two-way binding means typing updates this cell's Text, and setting Text refills
            // the entry.
            EditorView.SetBinding(Entry.TextProperty, 
                new Binding(nameof(Text), BindingMode.TwoWay, null, null, null, this));

        }
    }
}
