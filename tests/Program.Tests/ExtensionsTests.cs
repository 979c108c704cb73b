/*
 * Tests of the SolreTro.Extensions helpers. Each test calls one extension method with fixed input
 * and checks the exact output. The areas covered are plural names, SQL literal quoting, merging
 * and batching collections, OCR repair of amounts and dates, pixel rectangles, durations in words
 * and CSV export. The two CSV tests write a temporary file and delete it in a finally block, so a
 * failing assertion leaves no file behind.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using SolreTro.Extensions;
using Xunit;

namespace Program.Tests
{
    public class ExtensionsTests
    {
        // Link routes are built from plural type names.
        [Theory]
        [InlineData("CaseFile", "CaseFiles")]
        [InlineData("Category", "Categories")]
        [InlineData("Day", "Days")]
        [InlineData("Box", "Boxes")]
        [InlineData("", "")]
        public void String_ConvertToPluralFollowsTheEnding(string singular, string plural)
        {
            // The ending decides the rule: "Category" becomes "Categories", "Box" takes "es", and
            // an empty string stays empty.
            Assert.Equal(plural, singular.ConvertToPlural());
        }

        // A value put inside a SQL string literal has its single quotes doubled at every level.
        [Fact]
        public void String_SafeSqlLiteralDoublesQuotesAtEveryLevel()
        {
            // The second argument is a level; at both 0 and 1 a single quote comes out doubled
            // once.
            Assert.Equal("O''Brien", StringExtensions.SafeSqlLiteral("O'Brien", 0));
            Assert.Equal("O''Brien", StringExtensions.SafeSqlLiteral("O'Brien", 1));
        }

        // Editor parameters and relationship properties are merged without repeats.
        [Fact]
        public void Enumerable_AddRangeIfNotPresentAddsOnlyMissingItems()
        {
            ICollection<string> target = new List<string> { "a" };

            // "a" is already present and the second "b" repeats the first, so only one "b" is
            // added.
            target.AddRangeIfNotPresent(new[] { "a", "b", "b" });

            Assert.Equal(new[] { "a", "b" }, target);
        }

        // Workspace loading sends requests in batches; mapping walks nested items.
        [Fact]
        public void Enumerable_BatchSplitsAndTraverseVisitsEveryNode()
        {
            var batches = Enumerable.Range(1, 5).Batch(2).Select(batch => batch.ToArray()).ToArray();
            var children = new Dictionary<int, int[]> { { 1, new[] { 2, 3 } }, { 2, new[] { 4 } } };

            // Five items in batches of two leave a last batch holding only the remainder.
            Assert.Equal(new[] { new[] { 1, 2 }, new[] { 3, 4 }, new[] { 5 } }, batches);
            // Nodes 3 and 4 have no entry, so TryGetValue fails and the empty array ends the walk
            // there. Visit order is not checked, so the result is sorted first.
            Assert.Equal(new[] { 1, 2, 3, 4 }, new[] { 1 }.Traverse(node => children.TryGetValue(node, out var c) ? c : Array.Empty<int>()).OrderBy(node => node));
        }

        // OCR of a selected region: look-alike letters become digits in amounts and dates.
        [Theory]
        [InlineData("$l2.3O", "0.00", "12.30")]
        [InlineData("1234", "0.00", "12.34")]
        [InlineData("1.234.56", "0.00", "1,234.56")]
        [InlineData("Rs 1250", "0.00", "12.50")]
        public void Ocr_FormatCurrencyReadsLookAlikesAndDecimals(string text, string format, string expected)
        {
            // "$l2.3O" reads 'l' as 1 and 'O' as 0 to give 12.30. With no point, "1234" and "1250"
            // take the last two digits as cents. In "1.234.56" the last point is the decimal and
            // the earlier one becomes a thousands comma. Currency prefixes are dropped.
            Assert.Equal(expected, text.FormatCurrency(format));
        }

        [Theory]
        [InlineData("0l0224", StringOcrExtensions.MonthDayYearSlashFormat, "01/02/24")]
        [InlineData("O3-O4", StringOcrExtensions.MonthDayDashFormat, "03-04")]
        [InlineData("March 5 , 2020", StringOcrExtensions.MonthDayYearSpaceAndCommaFormat, "March 05, 2020")]
        public void Ocr_FormatDateAppliesTheChosenLayout(string text, string format, string expected)
        {
            // "0l0224" becomes 010224 and is laid out as 01/02/24. "March 5 , 2020" pads the day
            // to 05 and drops the space before the comma.
            Assert.Equal(expected, text.FormatDate(format, true));
        }

        // A page region is cut out at the page's resolution.
        [Fact]
        public void Rectangle_PixelsCoverTheRegionPlusPadding()
        {
            // Each edge is scaled by 100 and padded by 2 on every side. X is 1.5*100-2=148, y is
            // 100-2=98, width is 150+4=154 and height is 50+4=54. A padding of 1<<30 is out of
            // range and throws.
            var pixels = new RectangleF(1.5f, 1f, 1.5f, 0.5f).GetRectanglePixels(100, 2);

            Assert.Equal(new Rectangle(148, 98, 154, 54), pixels);
            var error = Assert.Throws<ArgumentOutOfRangeException>(() => new RectangleF(0, 0, 1, 1).GetRectanglePixels(100, 1 << 30));
            Assert.StartsWith("The number of pixels to add is out of range.", error.Message);
        }

        // Durations shown for running work.
        [Theory]
        [InlineData(3723000d, false, "1 hour 2 minutes 3 seconds")]
        [InlineData(3600000d, false, "1 hour")]
        [InlineData(1500d, true, "1 second 500 milliseconds")]
        [InlineData(0d, false, "0 seconds")]
        [InlineData(0d, true, "0 milliseconds")]
        public void Time_MillisecondsAreWrittenInWords(double milliseconds, bool showMilliseconds, string expected)
        {
            // 3723000 ms is 1 h 2 min 3 s. Zero units are left out, so 3600000 gives "1 hour".
            // Singular words are used for one. A zero duration names seconds or milliseconds
            // depending on the flag.
            Assert.Equal(expected, milliseconds.ConvertMillisecondsToString(showMilliseconds));
        }

        // Grid export to CSV.
        [Fact]
        public void DataTable_ExportQuotesCommasAndQuotes()
        {
            var table = new DataTable();
            table.Columns.Add("Name");
            table.Columns.Add("Note");
            table.Rows.Add("Smith, John", "said \"no\"");
            var file = Path.GetTempFileName();

            try
            {
                table.ExportToCsv(file);

                // The header comes from the column names. A field holding a comma or a quote is
                // wrapped in quotes, and each inner quote is doubled.
                Assert.Equal(new[] { "Name,Note", "\"Smith, John\",\"said \"\"no\"\"\"" }, File.ReadAllLines(file));
            }
            finally
            {
                File.Delete(file);
            }
        }

        // An OCR date with a split year keeps both digits of the day, and a grid
        // cell holding a line break stays one CSV field.
        [Fact]
        public void Ocr_DateKeepsTheDayAndCsvQuotesLineBreaks()
        {
            // The split year "20 20" is joined into 2020, and the two-digit day 15 stays whole.
            Assert.Equal("March 15, 2020", "March 15, 20 20".FormatDate(StringOcrExtensions.MonthDayYearSpaceAndCommaFormat, true));

            var table = new DataTable();
            table.Columns.Add("Note");
            table.Rows.Add("line one\nline two");
            var file = Path.GetTempFileName();

            try
            {
                table.ExportToCsv(file);

                // The trailing line break is trimmed before comparing. Rows are separated by
                // Environment.NewLine, while the \n inside the quoted field is kept as is.
                Assert.Equal("Note" + Environment.NewLine + "\"line one\nline two\"", File.ReadAllText(file).TrimEnd('\r', '\n'));
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
