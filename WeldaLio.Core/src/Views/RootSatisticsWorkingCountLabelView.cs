/*
 * Builds one right-aligned horizontal row in code: a 10x10 box, a status label and a count label,
 * in that left-to-right order. Each child is bound by property name to the row's inherited
 * BindingContext, so the row shows whatever PieWorkingCountLabelInfo it is given and updates with
 * it.
 */
using WeldaLio.Core.ViewModels;
using Xamarin.Forms;

namespace WeldaLio.Core.Views
{
    /// <summary>
    /// One legend row of the work-status pie, bound to a PieWorkingCountLabelInfo: a mark in the
    /// status colour, the status text and the device count.
    /// </summary>
    public class RootSatisticsWorkingCountLabelView : StackLayout
    {
        public RootSatisticsWorkingCountLabelView()
        {
            Orientation = StackOrientation.Horizontal;
            HorizontalOptions = new LayoutOptions(LayoutAlignment.End, false);

            var mark = new BoxView
            {
                WidthRequest = 10,
                HeightRequest = 10,
                VerticalOptions = new LayoutOptions(LayoutAlignment.Center, false),
            };
            // nameof keeps the binding path in step with the PieWorkingCountLabelInfo property if
            // that property is renamed.
            mark.SetBinding(BoxView.ColorProperty, nameof(PieWorkingCountLabelInfo.Color));

            var label = new Label
            {
                TextColor = Color.FromHex("717171"),
                FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label)),
                VerticalOptions = new LayoutOptions(LayoutAlignment.Center, false),
            };
            label.SetBinding(Label.TextProperty, nameof(PieWorkingCountLabelInfo.Label));

            var valueLabel = new Label
            {
                TextColor = Color.FromHex("717171"),
                FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label)),
                VerticalOptions = new LayoutOptions(LayoutAlignment.Center, false),
            };
            valueLabel.SetBinding(Label.TextProperty, nameof(PieWorkingCountLabelInfo.ValueLabel));

            // Children are shown in the order they are added: mark, status text, then count.
            Children.Add(mark);
            Children.Add(label);
            Children.Add(valueLabel);
        }
    }
}
