using Xamarin.Forms;

namespace WeldaLio.Core.XamarinExtension
{
    public class SKCheckButton : SKButton
    {
        public bool Checked
        {
            get { return (bool)GetValue(CheckedProperty); }
            set
            {
                SetValue(CheckedProperty, value);
                // Redraws so the look follows Checked. Bindings and direct SetValue calls skip
                // this setter and redraw through the property-changed callback.
                InvalidateSurface();
            }
        }
        public SKCheckButton() : base() { }

        public static readonly BindableProperty CheckedProperty =
            BindableProperty.Create(nameof(Checked), typeof(bool), typeof(SKCheckButton),
            false, propertyChanged: (bindable, oldValue, newValue) => ((SKCheckButton)bindable).InvalidateSurface());

    }
}
