using System.Collections;
using Xamarin.Forms;

namespace WeldaLio.Core.XamarinExtension
{
    /// <summary>
    /// A StackLayout with one child per item of ItemsSource, made from ItemTemplate with the item
    /// as BindingContext. A template whose root is a ViewCell gives the cell's View. A new
    /// ItemsSource or ItemTemplate rebuilds all children.
    /// </summary>
    public class RepeaterLayout : StackLayout
    {
        public static readonly BindableProperty ItemsSourceProperty =
            BindablePropertyExt.Create<RepeaterLayout, IEnumerable>(nameof(ItemsSource),
                propertyChanged: (b, o, n) => ((RepeaterLayout) b).Rebuild());

        public static readonly BindableProperty ItemTemplateProperty =
            BindablePropertyExt.Create<RepeaterLayout, DataTemplate>(nameof(ItemTemplate),
                propertyChanged: (b, o, n) => ((RepeaterLayout) b).Rebuild());

        public IEnumerable ItemsSource
        {
            get { return (IEnumerable) GetValue(ItemsSourceProperty); }
            set { SetValue(ItemsSourceProperty, value); }
        }

        public DataTemplate ItemTemplate
        {
            get { return (DataTemplate) GetValue(ItemTemplateProperty); }
            set { SetValue(ItemTemplateProperty, value); }
        }

        private void Rebuild()
        {
            Children.Clear();
            if (ItemsSource == null || ItemTemplate == null)
            {
                return;
            }

            foreach (var item in ItemsSource)
            {
                var content = ItemTemplate.CreateContent();
                var view = content is ViewCell cell ? cell.View : content as View;
                if (view != null)
                {
                    view.BindingContext = item;
                    Children.Add(view);
                }
            }
        }
    }
}
