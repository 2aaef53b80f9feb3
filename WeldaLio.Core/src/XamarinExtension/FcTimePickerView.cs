/*
 * Time-picking variant of the editable view: the picker is bound two-way to Time, and the
 * read-mode TextLabel shows the picker's time.
 */
using System;
using Xamarin.Forms;

namespace WeldaLio.Core.XamarinExtension
{
    public class FcTimePickerView : FcEditableView
    {
        public static readonly BindableProperty TimeProperty =
            BindablePropertyExt.Create<FcTimePickerView, TimeSpan>(nameof(Time), TimeSpan.Zero,
                BindingMode.OneWay);

        public TimeSpan Time
        {
            get { return (TimeSpan) GetValue(TimeProperty); }
            set { SetValue(TimeProperty, value); }
        }

        protected override void OnInitLayout()
        {
            base.OnInitLayout();
            
            EditorView = new FcTimePicker
            {
                Format = "HH:mm:ss",
                HorizontalOptions = new LayoutOptions(LayoutAlignment.Fill, true),
                VerticalOptions = new LayoutOptions(LayoutAlignment.Center, false),
            };
            
            EditorView.SetBinding(TimePicker.TimeProperty,
                new Binding(nameof(Time), BindingMode.TwoWay, null, null, null, this));
            
            // The escaped colons are literal separators in the TimeSpan format, and hh is the
            // hours component, so a TimeSpan of 13 hours, 5 minutes and 9 seconds shows as
            // 13:05:09. The picker itself uses HH:mm:ss.
            TextLabel.SetBinding(Label.TextProperty,
                new Binding(nameof(Time), BindingMode.OneWay, null, null, "{0:hh\\:mm\\:ss}", EditorView));
        }
    }
}
