using WeldaLio.Core;
using Xunit;

namespace WeldaLio.Tests.Rules
{
    /// <summary>DateTimeHelper.SecondToString (the device list's tray time): each unit starts at its boundary.</summary>
    public class DateTimeRules
    {
        [Theory]
        [InlineData(59, "小于1分钟")]
        [InlineData(60, "大于1分钟")]
        [InlineData(7199, "大于1小时")]
        [InlineData(86400, "大于1天")]
        public void SecondsShownInWholeUnits(int seconds, string text)
        {
            Assert.Equal(text, DateTimeHelper.SecondToString(seconds));
        }
    }
}
