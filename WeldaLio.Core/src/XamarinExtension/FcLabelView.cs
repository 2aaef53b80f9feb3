/*
 * Label row with the title at the left, a Text value at the right in TextColor, an optional tap
 * flag and the bottom divider, with tap handling always on. TextLabel is created in OnInitLayout
 * and bound one-way, so changes to Text and TextColor appear without a re-layout, while changes to
 * ShowTapFlag rebuild the row.
 */
using Xamarin.Forms;

namespace WeldaLio.Core.XamarinExtension
{
    public class FcLabelView : FcCellView
    {
        public static readonly BindableProperty TextColorProperty =
            BindablePropertyExt.Create<FcLabelView, Color>(nameof(TextColor), Color.Black,
                BindingMode.OneWay);

        public static readonly BindableProperty TextProperty =
            BindablePropertyExt.Create<FcLabelView, string>(nameof(Text), string.Empty,
                BindingMode.OneWay);

        public Color TextColor
        {
            get { return (Color) GetValue(TextColorProperty); }
            set { SetValue(TextColorProperty, value); }
        }

        public string Text
        {
            get { return (string) GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }

        /// <summary>
        /// FontSize is not a bindable property: the value is read from and written to TextLabel
        /// directly. This works because the base constructor has already created TextLabel.
        /// FontSizeConverter lets markup pass named sizes.
        /// </summary>
        [TypeConverter(typeof(FontSizeConverter))]
        public double FontSize
        {
            get { return TextLabel.FontSize; }
            set { TextLabel.FontSize = value; }
        }

        protected Label TextLabel { get; set; }

        public FcLabelView()
        {
            // Runs after the base constructor has laid out the row and installs the single tap
            // recognizer that sends taps to Command.
            EnableTouchEvents = true;
        }

        protected override void OnInitLayout()
        {
            base.OnInitLayout();
            TextLabel = new Label();
            TextLabel.VerticalOptions = new LayoutOptions(LayoutAlignment.Center, false);
            // End alignment with expansion pushes the value to the right side of the row, while
            // the title, set to Start with expansion, stays at the left.
            TextLabel.HorizontalOptions = new LayoutOptions(LayoutAlignment.End, true);
                
            TextLabel.SetBinding(Label.TextProperty,
                new Binding(nameof(Text), BindingMode.OneWay, null, null, null, this));
            TextLabel.SetBinding(Label.TextColorProperty,
                new Binding(nameof(TextColor), BindingMode.OneWay, null, null, null, this));
        }

        /// <summary>
        /// Each pass replaces the children. The stack and the divider share the single grid cell,
        /// with the divider drawn at its bottom edge.
        /// </summary>
        protected override void OnAdjustLayout()
        {
            Children.Clear();
            var stack = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Margin = new Thickness(30, 0, 20, 0),
                Children = {TitleLabel, TextLabel,},
            };

            // Appended last, the flag sits at the right end of the row, after the value.
            if (ShowTapFlag)
            {
                stack.Children.Add(TapFlagLabel);
            }
            Children.Add(stack);
            Children.Add(BottomLine);
        }
    }
}
