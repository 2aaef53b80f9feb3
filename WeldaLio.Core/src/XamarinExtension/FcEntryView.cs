/*
 * Text-entry variant of the editable view. It supplies an FcEntry editor whose keyboard follows
 * the Keyboard property and whose text is bound two-way to the inherited Text, so TextLabel in
 * read mode shows what was typed.
 */
using Xamarin.Forms;

namespace WeldaLio.Core.XamarinExtension
{
    public class FcEntryView : FcEditableView
    {
        public static readonly BindableProperty KeyboardProperty =
            BindablePropertyExt.Create<FcEntryView, Keyboard>(nameof(Keyboard), Keyboard.Default,
                BindingMode.OneWay);

        public Keyboard Keyboard
        {
            get { return (Keyboard) GetValue(KeyboardProperty); }
            set { SetValue(KeyboardProperty, value); }
        }

        protected override void OnInitLayout()
        {
            base.OnInitLayout();
            
            // End alignment keeps the typed text on the right, where TextLabel sits in read mode.
            EditorView = new FcEntry
            {
                HorizontalTextAlignment = TextAlignment.End,
                HorizontalOptions = new LayoutOptions(LayoutAlignment.Fill, true),
                VerticalOptions = new LayoutOptions(LayoutAlignment.Center, false),
            };

            // The binding is one-way: changing Keyboard reconfigures the entry, but nothing flows
            // back from it.
            EditorView.SetBinding(InputView.KeyboardProperty,
                new Binding(nameof(Keyboard), BindingMode.OneWay, null, null, null, this));

            EditorView.SetBinding(Entry.TextProperty,
                new Binding(nameof(Text), BindingMode.TwoWay, null, null, null, this));
        }
    }
}
