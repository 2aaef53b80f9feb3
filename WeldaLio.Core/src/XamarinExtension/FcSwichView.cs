/*
 * Row with a title and a switch. IsToggled is two-way by default and bound two-way to the switch,
 * so flipping the switch updates IsToggled, and setting IsToggled moves the switch.
 */
using Xamarin.Forms;

namespace WeldaLio.Core.XamarinExtension
{
    public class FcSwichView : FcCellView
    {
        public static readonly BindableProperty IsToggledProperty =
            BindablePropertyExt.Create<FcSwichView, bool>(nameof(IsToggled), false,
                BindingMode.TwoWay);

        public bool IsToggled
        {
            get { return (bool) GetValue(IsToggledProperty); }
            set { SetValue(IsToggledProperty, value); }
        }

        protected Switch MySwitch { get; set; }

        protected override void OnInitLayout()
        {
            base.OnInitLayout();
            MySwitch = new Switch();
            MySwitch.VerticalOptions = new LayoutOptions(LayoutAlignment.Center, false);
            MySwitch.HorizontalOptions = new LayoutOptions(LayoutAlignment.End, false);

            MySwitch.SetBinding(Switch.IsToggledProperty,
                new Binding(nameof(IsToggled), BindingMode.TwoWay, null, null, null, this));
        }

        /// <summary>
        /// Builds a row of the title and the switch with the same 30 and 20 side margins as the
        /// other rows. It is called from the base constructor and again whenever ShowTapFlag
        /// changes.
        /// </summary>
        protected override void OnAdjustLayout()
        {
            var stack = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Margin = new Thickness(30, 0, 20, 0),
                Children = {TitleLabel, MySwitch,},
            };

            Children.Add(stack);;
        }
    }
}
