/*
 * Turns a number of seconds into coarse text of more than N minutes, hours or days, using whole
 * units rounded down.
 */
namespace WeldaLio.Core
{
    public class DateTimeHelper
    {
        public static string SecondToString(int seconds)
        {
            string ss = string.Empty;
            // Negative values also land here. Example: 3700 seconds gives 3700 / 60 / 60 = 1 hour;
            // 119 seconds gives 1 minute.
            if (seconds < 60)
            {
                ss = "小于1分钟";
            }
            else if (seconds >= 60 && seconds < 3600)
            {
                ss = "大于" + (seconds / 60) + "分钟";
            }
            else if (seconds >= 3600 && seconds < 86400)
            {
                ss = "大于" + (seconds / 60 / 60) + "小时";
            }
            else
            {
                ss = "大于" + (seconds / 86400) + "天";
            }
            return ss;
        }
    }
}
