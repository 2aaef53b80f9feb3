using System;
using System.Globalization;
using Xamarin.Forms;

namespace WeldaLio.Core.Converter
{
    /// <summary>
    /// true gives the application colour whose resource key is the parameter (e.g.
    /// 'PrimaryColor'), false a neutral gray.
    /// </summary>
    public class GrayBoolToColorConverter : IValueConverter
    {
        private static readonly Color Gray = Color.FromHex("DEDEDE");

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is bool b && b && parameter is string key
                && Application.Current != null
                && Application.Current.Resources.TryGetValue(key, out var color) && color is Color)
            {
                return color;
            }
            return Gray;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
