/*
 * Wraps BindableProperty.Create so callers name the property type and the declaring type as
 * generic arguments instead of passing two typeof expressions.
 */
using Xamarin.Forms;

namespace WeldaLio.Core.XamarinExtension
{
    class BindablePropertyExt
    {
        public static BindableProperty Create<TDeclarer, TPropertyType>(string propertyName,
            object defaultValue = null,
            BindingMode defaultBindingMode = BindingMode.OneWay,
            BindableProperty.ValidateValueDelegate validateValue = null,
            BindableProperty.BindingPropertyChangedDelegate propertyChanged = null,
            BindableProperty.BindingPropertyChangingDelegate propertyChanging = null,
            BindableProperty.CoerceValueDelegate coerceValue = null,
            BindableProperty.CreateDefaultValueDelegate defaultValueCreator = null)
        {
            // TPropertyType becomes the property's return type and TDeclarer its declaring type;
            // every other argument, including the callbacks, is forwarded unchanged and in the
            // same order.
            return BindableProperty.Create(propertyName, typeof(TPropertyType), typeof(TDeclarer),
                defaultValue, defaultBindingMode, validateValue, propertyChanged,
                propertyChanging, coerceValue, defaultValueCreator);
        }
    }
}
