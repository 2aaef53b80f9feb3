using System;

namespace WeldaLio.Utilily.Ext
{
    public static class TimeSpanExt
    {
        /// <summary>
        /// A readable duration from the largest non-zero unit down to minutes, e.g. 1 day 2 h 3
        /// min gives "1天2小时3分钟" and 40 s gives "0分钟". Negative spans count as positive.
        /// </summary>
        public static string ToDurationString(this TimeSpan span)
        {
            span = span.Duration();
            var text = string.Empty;
            if (span.Days > 0)
            {
                text += $"{span.Days}天";
            }
            if (span.Days > 0 || span.Hours > 0)
            {
                text += $"{span.Hours}小时";
            }
            return text + $"{span.Minutes}分钟";
        }
    }
}
