using System.Reflection;
using WeldaLio.Core;
using Xunit;

namespace WeldaLio.Tests.Rules
{
    /// <summary>VersionChecker's comparison of the app version with the server's Min and Current.</summary>
    public class VersionRules
    {
        static bool IsAppVerOK(string appVer, string serverVer) =>
            (bool)typeof(VersionChecker).GetMethod("IsAppVerOK", BindingFlags.NonPublic | BindingFlags.Static)
                .Invoke(null, new object[] { appVer, serverVer });

        [Theory]
        [InlineData("2.11.0", "2.9.5", true)]    // a higher part decides, compared as numbers (as text "11" < "9")
        [InlineData("2.9.5", "2.11.0", false)]   // a lower part decides
        [InlineData("2.11.0", "2.11", true)]     // equal over the server's parts
        [InlineData("2.11.0", "2.x.0", false)]   // a part that is no number
        public void AppVersionAgainstServerVersion(string appVer, string serverVer, bool ok)
        {
            Assert.Equal(ok, IsAppVerOK(appVer, serverVer));
        }
    }
}
