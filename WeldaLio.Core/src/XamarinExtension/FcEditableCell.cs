/*
 * Adds an IsEditMode switch to a text cell. When the switch is on and a subclass has supplied
 * EditorView, the content grid is refilled with the title, the editor and an edit flag in one
 * horizontal row; otherwise the inherited arrangement is used. Subclasses create EditorView in
 * OnInitLayout, which runs before the first OnAdjustLayout, and IsEditMode starts false.
 */
using Xamarin.Forms;

namespace WeldaLio.Core.XamarinExtension
{
    public class FcEditableCell : FcTextCell
    {
        public static readonly BindableProperty IsEditModeProperty =
            BindablePropertyExt.Create<FcEditableCell, bool>(nameof(IsEditMode), false,
                propertyChanged: OnEditModeChanged);

        private static void OnEditModeChanged(BindableObject bindable, object oldValue, object newValue)
        {
            // The pattern check ignores any other bindable, so the property has an effect only on
            // this type and its subclasses.
            if (bindable is FcEditableCell cell)
            {
                cell.OnAdjustLayout();
            }
        }

        public bool IsEditMode
        {
            get { return (bool) GetValue(IsEditModeProperty); }
            set { SetValue(IsEditModeProperty, value); }
        }

        protected View EditorView { get; set; }
        protected Label EditFlagLabel { get; set; }

        protected override void OnInitLayout()
        {
            base.OnInitLayout();
            EditFlagLabel = new Label
            {
                Text = "〉",
                HorizontalOptions = new LayoutOptions(LayoutAlignment.End, false),
                VerticalOptions = new LayoutOptions(LayoutAlignment.Center, false),
            };
        }

        protected override void OnAdjustLayout()
        {
            if (IsEditMode && EditorView != null)
            {
                var stack = new StackLayout
                {
                    Orientation = StackOrientation.Horizontal,
                    Margin = new Thickness(30, 0, 20, 0),
                    Children = {TitleLabel, EditorView, EditFlagLabel},
                }; 
                // Clearing first replaces the previous arrangement instead of adding a second row
                // on each toggle.
                ContentGrid.Children.Clear();
                ContentGrid.Children.Add(stack);
            }
            else
            {
                base.OnAdjustLayout();
            }
        }
    }
}
