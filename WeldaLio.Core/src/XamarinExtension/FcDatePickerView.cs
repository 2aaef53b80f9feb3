/*
 * Date-picking variant of the editable view: the picker is bound two-way to Date, and TextLabel,
 * which is shown when not editing, reads the picker's Date rather than this view's.
 */
using Xamarin.Forms;

namespace WeldaLio.Core.XamarinExtension
{
    public class FcDatePickerView : FcEditableView
    {
        public static readonly BindableProperty DateProperty =
            BindablePropertyExt.Create<FcDatePickerView, System.DateTime>(nameof(Date), System.DateTime.Now,
                BindingMode.OneWay);

        public System.DateTime Date
        {
            get { return (System.DateTime) GetValue(DateProperty); }
            set { SetValue(DateProperty, value); }
        }

        protected override void OnInitLayout()
        {
            base.OnInitLayout();
            
            EditorView = new FcDatePicker
            {
                Format = "yyyy-MM-dd",
                HorizontalOptions = new LayoutOptions(LayoutAlignment.Fill, true),
                VerticalOptions = new LayoutOptions(LayoutAlignment.Center, false),
            };
            
            EditorView.SetBinding(DatePicker.DateProperty,
                new Binding(nameof(Date), BindingMode.TwoWay, null, null, null, this));
            
            // The label's source is EditorView, so it follows whatever the picker holds. Because
            // the picker and Date are bound two-way, the two stay equal; the label shows a
            // four-digit year, a two-digit month and a two-digit day joined by hyphens.
            TextLabel.SetBinding(Label.TextProperty,
                new Binding(nameof(Date), BindingMode.OneWay, null, null, "{0:yyyy-MM-dd}", EditorView));
        }
    }
}
