/*
 * Adds edit mode to FcLabelView. While IsEditMode is on and EditorView exists, the row shows the
 * title, the editor and the tap flag, above the divider; when it is off, the plain label row
 * returns. Toggling edit mode also sets ShowTapFlag, so the flag appears only while editing.
 */
using Xamarin.Forms;

namespace WeldaLio.Core.XamarinExtension
{
    public class FcEditableView : FcLabelView
    {
        public static readonly BindableProperty IsEditModeProperty =
            BindablePropertyExt.Create<FcEditableView, bool>(nameof(IsEditMode), false,
                propertyChanged: OnEditModeChanged);

        private static void OnEditModeChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is FcEditableView view)
            {
                // ShowTapFlag is set before the explicit re-layout. If its value changed, its own
                // callback has already rearranged the row once, and this second pass rebuilds the
                // row with the current mode.
                view.ShowTapFlag = view.IsEditMode;
                view.OnAdjustLayout();
            }
        }

        public bool IsEditMode
        {
            get { return (bool) GetValue(IsEditModeProperty); }
            set { SetValue(IsEditModeProperty, value); }
        }

        protected View EditorView { get; set; }

        protected override void OnAdjustLayout()
        {
            // Clearing here keeps repeated passes from stacking duplicate rows.
            Children.Clear();
            if (IsEditMode && EditorView != null)
            {
                var stack = new StackLayout
                {
                    Orientation = StackOrientation.Horizontal,
                    Margin = new Thickness(30, 0, 20, 0),
                    Children = {TitleLabel, EditorView, TapFlagLabel},
                }; 
                Children.Add(stack);
                Children.Add(BottomLine);
            }
            else
            {
                base.OnAdjustLayout();
            }
        }
    }
}
