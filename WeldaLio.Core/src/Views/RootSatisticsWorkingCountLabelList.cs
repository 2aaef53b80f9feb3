/*
 * Lays out a vertical column of child views, one per item in a bindable ItemsSource. Whenever
 * ItemsSource is assigned a new value, the change callback removes all existing children and
 * builds a fresh RootSatisticsWorkingCountLabelView for each item, with that item as its binding
 * context.
 */
using System.Collections;
using System.Collections.Generic;
using WeldaLio.Core.ViewModels;
using Xamarin.Forms;

namespace WeldaLio.Core.Views
{
    public class RootSatisticsWorkingCountLabelList : StackLayout
    {
        internal RootSatisticsWorkingCountLabelList()
        {
            this.Orientation = StackOrientation.Vertical;
        }

        /// <summary>
        /// One-way bindable property with a default of null; OnItemsSourceChanged runs each time a
        /// different value is assigned.
        /// </summary>
        public static BindableProperty ItemsSourceProperty = BindableProperty.Create(nameof(ItemsSource), typeof(IEnumerable), typeof(RootSatisticsWorkingCountLabelList), null, BindingMode.OneWay, null, OnItemsSourceChanged, null, null, null);
        public IEnumerable ItemsSource
        {
            get
            {
                return (IEnumerable)GetValue(ItemsSourceProperty);
            }
            set
            {
                SetValue(ItemsSourceProperty, value);
            }
        }

        private static void OnItemsSourceChanged(BindableObject bindable, object oldValue, object newValue)
        {
            RootSatisticsWorkingCountLabelList me = bindable as RootSatisticsWorkingCountLabelList;
            if(me != null)
            {
                me.Children.Clear();
                // A null source leaves the column empty, because the children were already cleared
                // above.
                if(me.ItemsSource == null)
                {
                    return;
                }
                foreach(object item in me.ItemsSource)
                {
                    me.Children.Add(new RootSatisticsWorkingCountLabelView() { BindingContext = item } );
                }
            }
        }
    }
}
