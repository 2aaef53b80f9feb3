/*
 * Makes a tappable label that works as a drop-down selector. Releasing a touch opens an
 * SKPickerList popup over ItemsSource, and the chosen item comes back through ChangeSelectedItem
 * into SelectedItem. The property-changed callbacks turn SelectedItem and SelectedValue into a new
 * SelectedIndex. SelectedIndexChanged then writes back SelectedItem, SelectedValue from
 * ValueMember and Text from DisplayMember, and it raises SelectedIndexChangedEvent. A new
 * ItemsSource keeps the current item if it can, otherwise selects the first item, or clears the
 * selection when the list is empty.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Rg.Plugins.Popup.Extensions;
using SkiaSharp;
using SkiaSharp.Views.Forms;
using Xamarin.Forms;


namespace WeldaLio.Core.XamarinExtension
{
    [Obsolete]
    public class SKPicker : SKLabel
    {
        /// <summary>
        /// When true, a drop-down glyph is drawn near the right edge over the label text.
        /// </summary>
        public bool DrawDropDownText { get; set; } = true;

        #region 属性绑定

        /// <summary>
        /// Property names looked up on each item by reflection, ignoring case. ValueMember feeds
        /// SelectedValue, and DisplayMember feeds Text.
        /// </summary>
        public string DisplayMember { get; set; }
        public string ValueMember { get; set; }

        public IList ItemsSource
        {
            get { return (IList)GetValue(ItemsSourceProperty); }
            set { SetValue(ItemsSourceProperty, value); }
        }

        public LayoutAlignment TextAlignment
        {
            get { return (LayoutAlignment)GetValue(TextAlignmentProperty); }
            set { SetValue(TextAlignmentProperty, value); }
        }

        public object SelectedItem
        {
            get { return GetValue(SelectedItemProperty); }
            set { SetValue(SelectedItemProperty, value); }
        }

        public object SelectedValue
        {
            get { return GetValue(SelectedValueProperty); }
            set
            {
                SetValue(SelectedValueProperty, value);
            }
        }

        public int SelectedIndex
        {
            get { return (int)GetValue(SelectedIndexProperty); }
            set { SetValue(SelectedIndexProperty, value); }
        }

        public String Title { get; set; }

        public static BindableProperty ItemsSourceProperty = BindableProperty.Create(nameof(ItemsSource), typeof(IList), typeof(SKPicker), null, BindingMode.OneWay, null, OnItemsSourceChanged);
        public static BindableProperty SelectedItemProperty = BindableProperty.Create(nameof(SelectedItem), typeof(object), typeof(SKPicker), null, BindingMode.TwoWay, null, SelectedItemChanged);
        public static BindableProperty SelectedValueProperty = BindableProperty.Create(nameof(SelectedValue), typeof(object), typeof(SKPicker), null, BindingMode.OneWay, null, OnSelectedValueChanged);
        /// <summary>
        /// The default of -1 means nothing is selected.
        /// </summary>
        public static BindableProperty SelectedIndexProperty = BindableProperty.Create(nameof(SelectedIndex), typeof(int), typeof(SKPicker), -1, BindingMode.OneWay, null, SelectedIndexChanged);
        public static BindableProperty TextAlignmentProperty = BindableProperty.Create(nameof(TextAlignment), typeof(LayoutAlignment), typeof(SKPicker), propertyChanged: null, defaultValue: LayoutAlignment.Start, defaultBindingMode: BindingMode.OneWay);
        #endregion 属性绑定

        #region 属性改变

        private static void OnItemsSourceChanged(BindableObject bindable, object oldvalue, object newvalue)
        {
            if (bindable is SKPicker picker)
            {
                // A null or empty list clears the selection through SelectedIndex = -1.
                if (picker.ItemsSource != null && picker.ItemsSource.Count > 0)
                {
                    if (picker.SelectedItem != null)
                    {
                        // Called directly with the same old and new value because SelectedItem has
                        // not changed, yet its position must be found again in the new list. An
                        // item the new list lacks gives index -1, which clears the selection.
                        SelectedItemChanged(bindable, picker.SelectedItem, picker.SelectedItem);
                    }
                    else
                    {
                        // With no prior selection, a non-empty list selects its first item.
                        picker.SelectedIndex = 0;
                    }
                }
                else
                {
                    picker.SelectedIndex = -1;
                }
            }
        }

        ///<summary>
        /// 改变当前序号
        ///</summary>
        private static void SelectedItemChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is SKPicker picker)
            {
                int selectedIndex = -1;
                if (picker.SelectedItem != null && picker.ItemsSource != null)
                {
                    int i = 0;
                    foreach (var item in picker.ItemsSource)
                    {
                        // Matching uses Equals, so with equal items the first position wins.
                        if (picker.SelectedItem.Equals(item))
                        {
                            selectedIndex = i;
                            break;
                        }
                        i++;
                    }
                }
                
                // Bindable callbacks fire only on a real change. Setting the index only when it
                // differs stops the callbacks, which set one another, from looping once the index
                // agrees.
                if (picker.SelectedIndex != selectedIndex)
                {
                    picker.SelectedIndex = selectedIndex;
                }
            }
        }

        private static void OnSelectedValueChanged(BindableObject bindable, object oldvalue, object newvalue)
        {
            SKPicker picker = bindable as SKPicker;

            if (picker != null)
            {
                if (picker.ItemsSource != null)
                {
                    var selectedIndex = -1;
                    if (!string.IsNullOrEmpty(picker.ValueMember) && picker.SelectedValue != null)
                    {
                        int i = 0;
                        foreach (var item in picker.ItemsSource)
                        {
                            // Every item is reflected on its own runtime type. For example,
                            // ValueMember "id" matches a property named Id. Items without the
                            // member, or with a null value, are skipped.
                            var property = item.GetType().GetRuntimeProperties().FirstOrDefault(p => string.Equals(p.Name, picker.ValueMember, StringComparison.OrdinalIgnoreCase));
                            var itemValue = property?.GetValue(item);
                            if (property != null && itemValue != null && itemValue.Equals(picker.SelectedValue))
                            {
                                selectedIndex = i;
                                break;
                            }
                            i++;
                        }
                    }

                    if (picker.SelectedIndex != selectedIndex)
                    {
                        picker.SelectedIndex = selectedIndex;
                    }
                }
            }
        }

        ///<summary>
        /// 改变当前序值
        ///</summary>
        private static void SelectedIndexChanged(BindableObject bindable, object oldvalue, object newvalue)
        {
            SKPicker picker = bindable as SKPicker;

            if (picker != null)
            {
                // An index out of range, including the default -1, or no list clears the item, the
                // value and the text.
                if (picker.ItemsSource == null || (picker.SelectedIndex < 0) || (picker.SelectedIndex > picker.ItemsSource.Count - 1))
                {
                    picker.SelectedItem = null;
                    picker.SelectedValue = null;
                    picker.Text = string.Empty;
                }
                else
                {

                    var selectedItem = picker.ItemsSource[picker.SelectedIndex];

                    picker.SelectedItem = selectedItem;

                    // Members are found on the item's runtime type, ignoring case. A member the item
                    // lacks leaves the value or Text null, as does a display value that is not a string.
                    var itemProperty = selectedItem.GetType().GetRuntimeProperties().FirstOrDefault(p => string.Equals(p.Name, picker.ValueMember, StringComparison.OrdinalIgnoreCase));

                    picker.SelectedValue = itemProperty?.GetValue(selectedItem);
                    itemProperty = selectedItem.GetType().GetRuntimeProperties().FirstOrDefault(p => string.Equals(p.Name, picker.DisplayMember, StringComparison.OrdinalIgnoreCase));
                    picker.Text = itemProperty?.GetValue(selectedItem) as string;
                }

                // Raised after every index change, including a change to -1, with null event
                // arguments.
                if (picker.SelectedIndexChangedEvent != null)
                    picker.SelectedIndexChangedEvent(picker, null);
            }
        }


        #endregion 属性改变

        public event EventHandler SelectedIndexChangedEvent;

        internal SKPicker()
        {
            // Without touch events OnTouch is never called and the popup cannot open.
            EnableTouchEvents = true;
        }

        protected override void OnTouch(SKTouchEventArgs e)
        {
            // Opens the list only when the finger lifts, not on press.
            if (e.ActionType == SKTouchAction.Released)
            {
                PopupItemsList();
            }
            base.OnTouch(e);
        }

        protected override void OnDrawContent(SKImageInfo info, SKSurface surface, SKCanvas canvas)
        {
            base.OnDrawContent(info, surface, canvas);
            if (DrawDropDownText)
            {
                using (SKPaint textPaint = TextPaint)
                {
                    // SKImageInfo is a struct, so narrowing this copy affects only the glyph.
                    // Right alignment then places the glyph 15 pixels in from the right edge, in
                    // the label's own color and size.
                    info.Width -= 15;
                    DrawText(info, canvas, "﹀", textPaint, false, SKTextAlign.Right, SKTextAlign.Center);
                }
            }
        }

        /// <summary>
        /// The popup gets the list, display member, current item and title. The chosen item returns
        /// through the callback set here.
        /// </summary>
        private async void PopupItemsList()
        {
            var popupPage = new SKPickerList(ItemsSource, DisplayMember, SelectedItem, Title)
            {
                ChangeSelectedItmeAction = ChangeSelectedItem,
            };
            await Navigation.PushPopupAsync(popupPage);
        }

        private void ChangeSelectedItem(object item)
        {
            // Setting SelectedItem starts SelectedItemChanged, which updates SelectedIndex and
            // through it the value and Text.
            SelectedItem = item;
        }
    }
}
