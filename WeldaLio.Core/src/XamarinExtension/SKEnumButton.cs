/*
 * A check button tied to one member of an enum. EnumValue holds the current value, and
 * EnumValueChecked names this button's member. Any change of EnumValue sets Checked by comparing
 * names. EnumValue binds two-way by default, so a value a press sets flows back to the source.
 */
using System;

using Xamarin.Forms;

namespace WeldaLio.Core.XamarinExtension
{
    public class SKEnumButton : SKCheckButton
    {
        public static readonly BindableProperty EnumValueProperty =
            BindableProperty.Create(nameof(EnumValue), typeof(Object), typeof(SKEnumButton), null,
                BindingMode.TwoWay, null,
            EnumValueChanged);

        public Object EnumValue
        {
            get { return GetValue(EnumValueProperty); }
            set { SetValue(EnumValueProperty, value); }
        }
        public string EnumValueChecked { get; set; }

        protected override void OnTouch(SkiaSharp.Views.Forms.SKTouchEventArgs e)
        {
            switch (e.ActionType)
            {
                case SkiaSharp.Views.Forms.SKTouchAction.Pressed:
                    try
                    {
                        // EnumValue must already be non-null to supply the enum type. If
                        // EnumValueChecked is null or names no member, the parse throws and the
                        // press changes nothing. Otherwise Checked updates through the callback
                        // before base.OnTouch runs Command and Clicked.
                        if (!Checked && EnumValue != null)
                        {
                            EnumValue = Enum.Parse(EnumValue.GetType(), EnumValueChecked);
                        }
                    }
                    catch (Exception) { }
                    break;
            }
            base.OnTouch(e);
        }

        /// <summary>
        /// 值改变时
        /// </summary>
        private static void EnumValueChanged(BindableObject bindable, object oldValue, object newValue)
        {
            SKEnumButton btnLabel = bindable as SKEnumButton;
            if(btnLabel.EnumValue!=null)
            {
                // Compares by member name, so a value whose ToString is "Red" checks only a button
                // whose EnumValueChecked is "Red".
                btnLabel.Checked = btnLabel.EnumValue.ToString().Equals(btnLabel.EnumValueChecked);
            }
        }
    }

}
