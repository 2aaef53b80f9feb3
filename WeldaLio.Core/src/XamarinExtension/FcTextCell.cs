/*
 * Shows a 40-unit-high row with a grey title at the left and the value at the right. Both labels
 * bind one-way to this cell's own Title and Text, not to its BindingContext. The constructor calls
 * both virtual hooks before View is assigned. An override therefore runs before the subclass's own
 * constructor body and must leave ContentGrid set.
 */
using Xamarin.Forms;

namespace WeldaLio.Core.XamarinExtension
{
    /// <summary>
    /// The Cell counterpart of FcLabelView: Title on the left, Text on the right, inside
    /// ContentGrid. As in FcCellView, the constructor builds the views in OnInitLayout and places
    /// them in OnAdjustLayout, which subclasses override.
    /// </summary>
    public class FcTextCell : ViewCell
    {
        public static readonly BindableProperty TitleProperty =
            BindablePropertyExt.Create<FcTextCell, string>(nameof(Title), string.Empty);

        public static readonly BindableProperty TextProperty =
            BindablePropertyExt.Create<FcTextCell, string>(nameof(Text), string.Empty);

        public string Title
        {
            get { return (string) GetValue(TitleProperty); }
            set { SetValue(TitleProperty, value); }
        }

        public string Text
        {
            get { return (string) GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }

        protected Grid ContentGrid { get; set; }
        protected Label TitleLabel { get; set; }
        protected Label TextLabel { get; set; }

        public FcTextCell()
        {
            // The order matters: OnAdjustLayout uses the grid and labels that OnInitLayout
            // creates, so swapping the calls would hit a null ContentGrid.
            OnInitLayout();
            OnAdjustLayout();
            // View is assigned last, so whatever grid the hooks leave in ContentGrid is the one
            // displayed.
            View = ContentGrid;
        }

        protected virtual void OnInitLayout()
        {
            ContentGrid = new Grid { HeightRequest = 40 };

            TitleLabel = new Label
            {
                TextColor = Color.FromHex("9E9E9F"),
                FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label)),
                HorizontalOptions = new LayoutOptions(LayoutAlignment.Start, true),
                VerticalOptions = new LayoutOptions(LayoutAlignment.Center, false),
            };
            // The last argument makes the cell itself the binding source, so the label follows
            // this cell's Title property whatever the BindingContext is.
            TitleLabel.SetBinding(Label.TextProperty,
                new Binding(nameof(Title), BindingMode.OneWay, null, null, null, this));

            TextLabel = new Label
            {
                HorizontalOptions = new LayoutOptions(LayoutAlignment.End, true),
                VerticalOptions = new LayoutOptions(LayoutAlignment.Center, false),
            };
            TextLabel.SetBinding(Label.TextProperty,
                new Binding(nameof(Text), BindingMode.OneWay, null, null, null, this));
        }

        /// <summary>
        /// Replaces the grid's content with the title and text row.
        /// </summary>
        protected virtual void OnAdjustLayout()
        {
            // Clearing first makes a second call rebuild the row instead of stacking another one.
            ContentGrid.Children.Clear();
            // Title expands from the start and Text expands toward the end, which pushes the value
            // against the right margin. The margins are 30 on the left and 20 on the right.
            ContentGrid.Children.Add(new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Margin = new Thickness(30, 0, 20, 0),
                Children = {TitleLabel, TextLabel},
            });
        }
    }
}
