/*
 * Checks FeatureController paging over the twelve shot features, six columns at a time, and how a
 * row reads its values through a controller it shares with the title row. Paging the controller
 * changes what every row bound to it shows.
 */
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using WeldaLio.Core.WebApi;
using Xamarin.Forms;
using Xunit;

namespace WeldaLio.Tests.Rules
{
    /// <summary>
    /// The shot feature list's six scrolling columns (DetailsFetureViewModel.FeatureController): which feature each
    /// column shows, in which format and colour, as the list is swiped.
    /// </summary>
    public class FeatureColumnRules
    {
        /// <summary>
        /// The six visible column titles, in column order.
        /// </summary>
        static string[] Titles(DetailsFetureViewModel.FeatureController c) =>
            new[] { c.ShowTitle0, c.ShowTitle1, c.ShowTitle2, c.ShowTitle3, c.ShowTitle4, c.ShowTitle5 };

        [Fact]
        public void ColumnsPageBySixAndStopAtBothEnds()
        {
            var c = new DetailsFetureViewModel.FeatureController();
            // Twelve titles over two pages; MoveNext on the last page and MovePre on the first
            // each keep the page unchanged.
            var first = new[] { "1速", "2速", "3速", "3速起点", "加速时间", "填充行程" };
            var second = new[] { "填充时间", "料炳厚度", "料炳位置", "铸造压力", "建压时间", "循环周期" };
            Assert.Equal(first, Titles(c));

            c.MoveNext();
            Assert.Equal(second, Titles(c));
            c.MoveNext();
            Assert.Equal(second, Titles(c));

            c.MovePre();
            Assert.Equal(first, Titles(c));
            c.MovePre();
            Assert.Equal(first, Titles(c));
        }

        [Fact]
        public void RowShowsTheColumnsFeatureInItsFormatAndWarnColour()
        {
            // Invariant culture fixes the decimal point in the formatted values.
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
            var c = new DetailsFetureViewModel.FeatureController();
            // Feature i holds i + 0.456 for i from 0 to 24, and only feature 24 is flagged as a
            // warning.
            var row = new DetailsFetureViewModel
            {
                Id = 7,
                Controller = c,
                Feture = new ObservableCollection<double>(Enumerable.Range(0, 25).Select(i => i + 0.456)),
                FeatureWarn = new ObservableCollection<bool>(Enumerable.Range(0, 25).Select(i => i == 24)),
            };
            // Id 0 marks the title row, which shows empty feature texts.
            var titleRow = new DetailsFetureViewModel { Id = 0, Controller = c };

            // After one page, column 0 shows feature 6 (6.456 as "6") and column 3 shows feature
            // 24 (24.456 as "24.46").
            c.MoveNext();

            Assert.Equal("6", row.ShowFeature0);          // 填充时间: feature 6, whole number
            Assert.Equal("24.46", row.ShowFeature3);      // 铸造压力: feature 24, two decimals
            Assert.Equal(Color.Red, row.ShowFeatureColor3);
            Assert.Equal(Color.Default, row.ShowFeatureColor0);
            Assert.Equal("", titleRow.ShowFeature3);
        }
    }
}
