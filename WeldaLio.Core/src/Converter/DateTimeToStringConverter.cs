/*
 * Turns a DateTime into a caption string, with a start or end prefix and a year-month-day Chinese
 * date format.
 */
using System;
using System.Globalization;

namespace WeldaLio.Core.Converter
{
    class DateTimeToStringConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Throws unless the requested target type is DateTime; the value is then unboxed, so a
            // value that is not a DateTime throws InvalidCastException.
            if (targetType != typeof(DateTime))
            {
                throw new InvalidOperationException("非datetime类型");
            }

            DateTime dtValue = (DateTime)value;
            string strResult = string.Empty;

            // Only the exact string "start" selects the start caption, and any other parameter
            // text gets the end caption.
            if (parameter.ToString() == "start")
            {
                strResult = "开始时间：" + dtValue.ToString("yyyy年MM月dd日");
            }
            else
            {
                strResult = "结束时间：" + dtValue.ToString("yyyy年MM月dd日");
            }

            return strResult;
        }
    }
}
