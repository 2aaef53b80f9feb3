/*
 * Builds a list row in code: two labels in a horizontal stack, each bound one-way to this cell's
 * own Title or RightText with the cell as binding source. Values set on the cell are shown, not
 * those of its BindingContext. Command is read only when a tap happens, so it can be bound or
 * replaced after construction.
 */
using System.Windows.Input;
using Xamarin.Forms;

namespace WeldaLio.Core.XamarinExtension
{
    /// <summary>
    /// A list row with Title on the left and RightText on the right. A tap runs Command with a
    /// null parameter, as FcCellView does.
    /// </summary>
    public class TextCellEx : ViewCell
    {
        public static readonly BindableProperty TitleProperty =
            BindablePropertyExt.Create<TextCellEx, string>(nameof(Title), string.Empty);

        public static readonly BindableProperty RightTextProperty =
            BindablePropertyExt.Create<TextCellEx, string>(nameof(RightText), string.Empty);

        public static readonly BindableProperty CommandProperty =
            BindablePropertyExt.Create<TextCellEx, ICommand>(nameof(Command));

        public string Title
        {
            get { return (string) GetValue(TitleProperty); }
            set { SetValue(TitleProperty, value); }
        }

        public string RightText
        {
            get { return (string) GetValue(RightTextProperty); }
            set { SetValue(RightTextProperty, value); }
        }

        public ICommand Command
        {
            get { return (ICommand) GetValue(CommandProperty); }
            set { SetValue(CommandProperty, value); }
        }

        public TextCellEx()
        {
            // The title label expands over the free width, which leaves the right label at the
            // row's end.
            var titleLabel = new Label
            {
                TextColor = Color.FromHex("717171"),
                HorizontalOptions = new LayoutOptions(LayoutAlignment.Start, true),
                VerticalOptions = new LayoutOptions(LayoutAlignment.Center, false),
            };
            titleLabel.SetBinding(Label.TextProperty,
                new Binding(nameof(Title), BindingMode.OneWay, null, null, null, this));

            // Non-expanding and end-aligned, so it takes only its own width at the right edge.
            var rightLabel = new Label
            {
                TextColor = Color.FromHex("9E9E9F"),
                HorizontalOptions = new LayoutOptions(LayoutAlignment.End, false),
                VerticalOptions = new LayoutOptions(LayoutAlignment.Center, false),
            };
            rightLabel.SetBinding(Label.TextProperty,
                new Binding(nameof(RightText), BindingMode.OneWay, null, null, null, this));

            // Unlike FcTextCell there is no outer grid and no HeightRequest; the stack is the
            // whole cell view.
            View = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Margin = new Thickness(20, 0, 20, 0),
                Children = {titleLabel, rightLabel},
            };
        }

        protected override void OnTapped()
        {
            // Calling the base first raises the cell's Tapped event before the command runs.
            base.OnTapped();
            // With no Command bound, a tap only raises Tapped.
            Command?.Execute(null);
        }
    }
}
