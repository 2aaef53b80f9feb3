using System;
using System.Collections;
using System.Linq;
using Xamarin.Forms;

namespace WeldaLio.Core.XamarinExtension
{
    /// <summary>
    /// A ListView that raises LastItemAppearing when the last item of ItemsSource comes into
    /// view, the trigger for loading the next page.
    /// </summary>
    public class ListViewEx : ListView
    {
        public event EventHandler<ItemVisibilityEventArgs> LastItemAppearing;

        public ListViewEx()
        {
            ItemAppearing += (s, e) =>
            {
                var last = ItemsSource is IList list
                    ? (list.Count > 0 ? list[list.Count - 1] : null)
                    : ItemsSource?.Cast<object>().LastOrDefault();
                if (last != null && Equals(last, e.Item))
                {
                    LastItemAppearing?.Invoke(this, e);
                }
            };
        }
    }
}
