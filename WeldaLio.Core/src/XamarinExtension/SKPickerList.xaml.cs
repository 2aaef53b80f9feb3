/*
 * Shows a popup list of items for SKPicker. Each row is a TextCell bound to the given display
 * member, and the current item is preselected. Tapping a different item stores it, closes the
 * popup and hands the item to ChangeSelectedItmeAction. Tapping the item that is already selected
 * does nothing, and OnClose dismisses the popup without a choice.
 */
using Rg.Plugins.Popup.Extensions;
using Rg.Plugins.Popup.Pages;
using System;
using System.Collections;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace WeldaLio.Core.XamarinExtension
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SKPickerList : PopupPage
    {
        public object SelectedItem { get; set; }

        public Action<object> ChangeSelectedItmeAction { get; set; }
        public SKPickerList(IList items, string displayName, object selectedItem, string title)
        {
            InitializeComponent();

            LabelTitle.Text = title;

            #region DataTemplate绑定数据

            var template = new DataTemplate(typeof(TextCell));
            // displayName is used as a binding path, so it must name a property on the items.
            template.SetBinding(TextCell.TextProperty, displayName);
            template.SetValue(TextCell.TextColorProperty, Xamarin.Forms.Color.FromHex("717171"));

            listView.ItemTemplate = template;
            listView.ItemsSource = items;
            #endregion DataTemplate绑定数据

            // The preselection happens before ItemSelected is subscribed, so it does not reach the
            // handler.
            listView.SelectedItem = selectedItem;
            this.SelectedItem = selectedItem;

            listView.ItemSelected += ListView_ItemSelected;
        }

        /// <summary>
        /// 修改选中项
        /// </summary>
        void ListView_ItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            // Null, which is deselection, and the already selected item are ignored, so only a
            // real new choice closes the popup and reports back.
            if (e.SelectedItem != null && !e.SelectedItem.Equals(SelectedItem))
            {
                SelectedItem = e.SelectedItem;
                Navigation.PopPopupAsync();
                if (ChangeSelectedItmeAction != null)
                {
                    ChangeSelectedItmeAction(SelectedItem);
                }
            }
        }


        async void OnClose(object sender, EventArgs e)
        {
            await Navigation.PopPopupAsync();
        }


    }
}
