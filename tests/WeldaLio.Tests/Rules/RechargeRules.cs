/*
 * Checks what a recharge record shows for each record type: its remaining-time text, its start and
 * end dates, and its two using flags. It then loads two devices' records through the running app
 * and checks how they split into the in-use and lapsed lists. The first two tests build records
 * directly. The third needs a RulesApp for the server and the login. Its Records helper calls
 * ViewAppearing, then runs the main-thread queue until the lapsed list is set and the model is no
 * longer busy.
 */
using System;
using System.Linq;
using WeldaLio.Core.WebApi;
using Xunit;

namespace WeldaLio.Tests.Rules
{
    /// <summary>
    /// A device's recharge records: the text and state of each record type (WebApi.RechargeRecordViewModel) and the
    /// split into the in-use and lapsed tabs (ViewModels.RechargeRecordViewModel).
    /// </summary>
    public class RechargeRules
    {
        /// <summary>
        /// Each row gives the expected text, IsUsing and IsNowUsing; only UsingNow counts as both
        /// in use and current.
        /// </summary>
        [Theory]
        [InlineData(RechargeRecordType.UsingNow, "剩余11天", true, true)]   // days left rounded up: 10.2 -> 11
        [InlineData(RechargeRecordType.UsingNext, "剩余3月", true, false)]  // not started: its months
        [InlineData(RechargeRecordType.Lapsed, "已过期", false, false)]
        public void RecordTypeGivesResidueTextAndState(RechargeRecordType type, string text, bool isUsing, bool isNow)
        {
            // Every case gets the same Cycle of 3 and the same 10.2 days left, so only RecordType
            // changes what the text reports.
            var r = new RechargeRecordViewModel { RecordType = type, Cycle = 3, ResidueTimeSpan = TimeSpan.FromDays(10.2) };

            Assert.Equal(text, r.ResidueDateText);
            Assert.Equal(isUsing, r.IsUsing);
            Assert.Equal(isNow, r.IsNowUsing);
        }

        [Fact]
        public void DatesShownAsChineseDays()
        {
            // The start at 23:59 still prints as the 5th, so only the day shows, with month and
            // day padded to two digits.
            var r = new RechargeRecordViewModel { DtStart = new DateTime(2026, 1, 5, 23, 59, 0), DtEnd = new DateTime(2026, 4, 5) };

            Assert.Equal("开始时间:2026年01月05日", r.DtStartDisplay);
            Assert.Equal("结束时间:2026年04月05日", r.DtEndDisplay);
        }

        [Fact]
        public void RecordsSplitIntoInUseAndLapsed()
        {
            // Disposing stops the server and deletes the temp folder even when an assertion
            // throws.
            using (new RulesApp())
            {
                // 1001: one lapsed, one in use now; 1003: one in use now, one starting later
                var records1001 = Records(1001);
                var records1003 = Records(1003);

                Assert.Equal(new[] { RechargeRecordType.UsingNow }, records1001.UsingRechargeRecordList.Select(r => r.RecordType));
                Assert.Equal(new[] { RechargeRecordType.Lapsed }, records1001.LapsedRechargeRecordList.Select(r => r.RecordType));
                // The order is checked too: the record that starts later comes before the one in
                // use now.
                Assert.Equal(new[] { RechargeRecordType.UsingNext, RechargeRecordType.UsingNow }, records1003.UsingRechargeRecordList.Select(r => r.RecordType));
                Assert.False(records1003.IsEmptyRecord);
                // Switching the checked tab to Lapsed makes IsEmptyRecord report on the lapsed
                // list, which is empty for 1003.
                records1003.RecordTypeChecked = Core.ViewModels.RechargeCheckedType.Lapsed;
                Assert.True(records1003.IsEmptyRecord);
            }
        }

        static Core.ViewModels.RechargeRecordViewModel Records(int netDeviceId)
        {
            var vm = new Core.ViewModels.RechargeRecordViewModel { NetDeviceId = netDeviceId };
            vm.ViewAppearing();
            // Until gives false after 10 s, failing the test; waiting for IsBusy to clear as well
            // keeps the lists from being read while the load is still marked busy.
            Assert.True(RulesApp.Until(() => vm.LapsedRechargeRecordList != null && !vm.IsBusy));
            return vm;
        }
    }
}
