/*
 * Editable cell whose editor is a date picker: Date is bound two-way to the picker, and the
 * read-only TextLabel shows the picker's date as a year-month-day string.
 */
using Xamarin.Forms;

namespace WeldaLio.Core.XamarinExtension
{
    public class FcDatePickerCell : FcEditableCell
    {
        /// <summary>
        /// The DateTime.Now default is evaluated once, when the type is first initialized, so every
        /// new cell starts at that same instant rather than at its own creation time.
        /// </summary>
        public static readonly BindableProperty DateProperty =
            BindablePropertyExt.Create<FcDatePickerCell, System.DateTime>(nameof(Date), System.DateTime.Now,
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
            
            TextLabel.SetBinding(Label.TextProperty,
                new Binding(nameof(Date), BindingMode.OneWay, null, null, "{0:yyyy-MM-dd}", EditorView));
        }
    }
}
