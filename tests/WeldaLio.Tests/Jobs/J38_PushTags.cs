/*
 * Checks that the phone's push tags follow the company's tags on the server each time the app
 * starts. A restart after the server's tags change replaces the old set.
 */
using System.Collections.Generic;
using Xunit;

namespace WeldaLio.Tests.Jobs
{
    public class J38_PushTags
    {
        [Fact]
        public void StartSyncsTheBindingsTagsWithTheWelcomeInfo()
        {
            using var app = new JobApp();
            Assert.Equal(new[] { "company_1", "oem_yunyazhu" }, Read(app));

            app.Server.Store.Companies[0].Tags = new List<string> { "oem_yunyazhu", "vip" };
            app.Start();
            Assert.Contains("== 云压铸[产能]", app.Screen);
            Assert.Equal(new[] { "oem_yunyazhu", "vip" }, Read(app));
        }

        /// <summary>
        /// Reads the tags through the OS API's callback. The callback must have run before it
        /// returns, or tags stays null and the assert fails. Sorting makes the comparison
        /// independent of order.
        /// </summary>
        static List<string> Read(JobApp app)
        {
            List<string> tags = null;
            app.Phone.Setup.OsApi.GetDeviceTags(t => tags = t);
            Assert.NotNull(tags);
            tags.Sort();
            return tags;
        }
    }
}
