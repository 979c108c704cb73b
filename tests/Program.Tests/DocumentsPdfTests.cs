/*
 * Exercises the PDF layer below the viewer: bank statement reconciliation, item issues, date
 * reading and export; the text search helpers and how a global search match is shown; page text
 * summaries; and the parsing of stored text locations and table column settings. Statement and
 * Item build a statement from printed totals and attach items to it, so the checks on each item
 * can see its statement and the other items.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using SolreTro.Documents.Export;
using SolreTro.Documents.Pdf;
using SolreTro.Documents.Pdf.PdfAnnotation;
using SolreTro.Documents.Pdf.Properties;
using Xunit;

namespace Program.Tests
{
    public class DocumentsPdfTests
    {
        /// <summary>
        /// The item both points at its statement and is added to the statement's list, so checks
        /// that depend on order, such as the cleared date sequence, see the items in the order they
        /// were created.
        /// </summary>
        private static PdfBankStatementItem Item(PdfBankStatement statement, string partId, string clearedDate, string amount)
        {
            var item = new PdfBankStatementItem
            {
                BankStatement = statement,
                BankStatementPart = PdfBankStatementPart.GetBankStatementPart(partId),
                ClearedDate = clearedDate,
                AmountString = amount
            };
            statement.BankStatementItems.Add(item);
            return item;
        }

        /// <summary>
        /// Every statement gets the same one-month period, and each printed total is a string, as
        /// read from a PDF, added as the only entry of its list.
        /// </summary>
        private static PdfBankStatement Statement(string documentTypeId, string beginning, string deposits, string withdrawals, string ending)
        {
            var statement = new PdfBankStatement
            {
                PdfDocumentType = PdfDocumentType.GetPdfDocumentType(documentTypeId),
                BeginningDate = "2024-03-01",
                EndingDate = "2024-03-31",
                BeginningBalanceString = beginning,
                EndingBalanceString = ending
            };
            statement.TotalDepositsString.Add(deposits);
            statement.TotalWithdrawalsString.Add(withdrawals);
            return statement;
        }

        [Fact]
        public void BankStatement_ReconcilesPrintedTotalsAndItems_AndExportsThemByClearedDate()
        {
            // 100 + 50 − 30 = 120 matches the printed ending balance. The two items equal the
            // printed deposit and withdrawal totals, so ItemsReconcile holds and the withdrawal
            // difference is 0.
            var statement = Statement(PdfDocumentType.BankStatementProgrammaticId, "100.00", "50.00", "30.00", "120.00");
            Item(statement, PdfBankStatementPart.DepositItemProgrammaticId, "2024-03-05", "50.00");
            Item(statement, PdfBankStatementPart.WithdrawalItemProgrammaticId, "2024-03-20", "30.00");

            Assert.True(statement.StatementReconciles);
            Assert.True(statement.ItemsReconcile);
            Assert.Equal(0m, statement.WithdrawalReconcileAmount);
            Assert.All(statement.BankStatementItems, item => Assert.False(item.HasIssues));

            // The items land in rows 1 and 2, in cleared date order, and the call returns 3. A
            // deposit amount goes to column 9 and a withdrawal amount to column 10, with the other
            // amount column left empty.
            var export = new TableTextExport { Array2D = new string[3, 11] };
            Assert.Equal(3, statement.AddBankItemsFull(export, 0, true));
            Assert.Equal(Resources.DepositItemText, export.Array2D[1, 2]);
            Assert.Equal("50.00", export.Array2D[1, 9]);
            Assert.Equal(string.Empty, export.Array2D[1, 10]);
            Assert.Equal("30.00", export.Array2D[2, 10]);
        }

        /// <summary>
        /// For a bank statement, 100 + 50 − 30 = 120 gives 0. For a credit card the signs swap: 100
        /// − 50 + 30 = 80, so an ending balance of 80 reconciles and one of 120 leaves 80 − 120 =
        /// −40.
        /// </summary>
        [Theory]
        [InlineData("BankStatement", "120.00", 0)]
        [InlineData("CreditCard", "80.00", 0)]
        [InlineData("CreditCard", "120.00", -40)]
        public void StatementReconcileAmount_SwapsDepositAndWithdrawalSigns_ForCreditCards(string documentTypeId, string ending, int expected)
        {
            var statement = Statement(documentTypeId, "100.00", "50.00", "30.00", ending);

            Assert.Equal(expected, statement.StatementReconcileAmount);
        }

        [Fact]
        public void IssueList_FlagsDatesOutsideTheStatement_OutOfOrder_AndUnreadableValues()
        {
            // All totals are zero, so only the item checks matter. The second item clears before
            // the first, so it is flagged as out of sequence and also for its unreadable amount
            // "x". The third falls in the next month, after the statement ends, and the fourth has
            // no date that can be read.
            var statement = Statement(PdfDocumentType.BankStatementProgrammaticId, "0", "0", "0", "0");
            Item(statement, PdfBankStatementPart.WithdrawalItemProgrammaticId, "2024-03-20", "1.00");
            var early = Item(statement, PdfBankStatementPart.WithdrawalItemProgrammaticId, "2024-03-10", "x");
            var outside = Item(statement, PdfBankStatementPart.WithdrawalItemProgrammaticId, "2024-04-02", "2.00");
            var undated = Item(statement, PdfBankStatementPart.WithdrawalItemProgrammaticId, "someday", "2.00");

            Assert.Equal(new[] { Resources.ClearedDateNotSequential, Resources.NoValidAmountText }, early.IssueList);
            Assert.Equal(new[] { Resources.ClearedDateNotWithinStatementText }, outside.IssueList);
            Assert.Equal(new[] { Resources.NoValidClearedDateText }, undated.IssueList);
        }

        /// <summary>
        /// A month-day date takes its year from the statement period. Across a year end, January
        /// goes to the ending year and December to the beginning year. With only the beginning
        /// known, a January date still moves into the next year; with only the ending known, a
        /// December date moves back a year. Text that is not a date comes back unchanged.
        /// </summary>
        [Theory]
        [InlineData("2023-12-15", "2024-01-14", "Jan 05", 2024, 1, 5)]
        [InlineData("2023-12-15", "2024-01-14", "Dec 20", 2023, 12, 20)]
        [InlineData("2023-12-15", null, "Jan 05", 2024, 1, 5)]
        [InlineData(null, "2024-01-14", "Dec 20", 2023, 12, 20)]
        [InlineData("2024-03-01", "2024-03-31", "Mar 09", 2024, 3, 9)]
        public void ProcessDate_GivesADateWithoutYearTheStatementYear_AcrossTheTurnOfTheYear(string? beginning, string? ending, string date, int year, int month, int day)
        {
            var statement = new PdfBankStatement { BeginningDate = beginning, EndingDate = ending };

            Assert.Equal(new DateTime(year, month, day).ToShortDateString(), statement.ProcessDate(date));
            Assert.Equal("not a date", statement.ProcessDate("not a date"));
        }

        [Fact]
        public void TransactionLookups_ReadCheckNumbersAndDates_AndClassifyRows()
        {
            // The label, the sign and the spaces are dropped, leaving only the digits.
            Assert.Equal("123", PdfBankStatement.CleanCheckNumber("Check #-123 "));
            // The two-digit-year pattern is tried before the shorter month/day one.
            Assert.Equal("12/05/23", PdfBankStatement.LookForTransactionDate("PAID 12/05/23 CHECK"));
            Assert.Equal(string.Empty, PdfBankStatement.LookForTransactionDate("no date here"));

            // The first transaction lookup whose value appears in the row text, ignoring case,
            // classifies an ATM deposit row as a deposit item.
            var depositLookup = PdfBankStatementPart.BankStatementPartLookupArea(PdfBankStatementPartArea.Transaction)
                .First(o => "ATM DEPOSIT 44".ToUpperInvariant().Contains(o.LookupValue.ToUpperInvariant()));
            Assert.Equal(PdfBankStatementPart.DepositItemProgrammaticId, depositLookup.BankStatementPart.ProgrammaticId);
            Assert.Null(PdfBankStatementPart.GetBankStatementPart("NoSuchPart"));
            // Every column setting of the amount part is a currency column.
            Assert.All(PdfBankStatementPart.GetBankStatementPart(PdfBankStatementPart.AmountProgrammaticId).TableColumnSettings(),
                setting => Assert.Equal(TableColumnType.Currency, setting.TableColumnType));
        }

        /// <summary>
        /// Matches never overlap, so "aa" in "aaa" counts once. Whole word without case finds Cat,
        /// cat and CAT but not catalog (3). Case-sensitive without whole word finds cat and the cat
        /// inside catalog (2). Text of only spaces has no match.
        /// </summary>
        [Theory]
        [InlineData("aaa", "aa", false, false, 1)]
        [InlineData("Cat cat CAT catalog", "cat", false, true, 3)]
        [InlineData("Cat cat CAT catalog", "cat", true, false, 2)]
        [InlineData("   ", "cat", false, false, 0)]
        public void CountMatches_HonoursCaseAndWholeWord_WithoutOverlaps(string text, string term, bool caseSensitive, bool wholeWord, int expected)
        {
            Assert.Equal(expected, PdfTextSearchUtility.CountMatches(text, term, caseSensitive, wholeWord));
        }

        [Fact]
        public void GlobalSearch_BuildsTheSnippetAndDisplayText_OfAPageMatch()
        {
            // The match ignores case ("NEEDLE" finds needle). The snippet keeps 40 characters
            // either side of the word, counting its spaces, and marks each cut with "...".
            var text = new string('a', 50) + " needle " + new string('b', 50);

            Assert.Equal("..." + new string('a', 39) + " needle " + new string('b', 39) + "...", PdfTextSearchUtility.GetMatchSnippet(text, "NEEDLE", false, true));
            var match = new SupportingDocumentSearchMatch { CitationKey = "EX-7", PageNumber = 3, MatchCount = 2 };
            Assert.Equal(string.Format(Resources.GlobalSearchResultDisplayFormat, "EX-7", 3, 2), match.DisplayText);
            Assert.Contains("EX-7", match.DisplayText);

            // Ranges include both ends, so pages 3 to 5 count as 3 pages. With no ranges the count
            // is −1.
            var range = new SearchPageRange { PageRanges = new List<PageRange> { new PageRange { PageFrom = 3, PageTo = 5 } } };
            Assert.True(range.InSearchRange(3) && range.InSearchRange(5));
            Assert.False(range.InSearchRange(6));
            Assert.Equal(3, range.TotalSearchPageCount);
            Assert.Equal(-1, new SearchPageRange().TotalSearchPageCount);
        }

        [Fact]
        public void OcrSummary_CountsLinesWordsAndCharacters_OfEachPage()
        {
            var calls = 0;
            var page = new PdfPageText();
            // The text is deferred: the counter shows the function runs only once, even though
            // WordCount, Lines, Summary and Text all read it. The double space makes no empty
            // word, giving 3 words on 2 lines.
            page.SetDeferredText(() => { calls++; return "one  two" + Environment.NewLine + "three"; });
            var detail = new PdfDocumentDetail { TotalPages = 4, PdfPageTexts = new List<PdfPageText> { page } };

            Assert.Equal(3, page.WordCount);
            Assert.Equal(2, page.Lines);
            Assert.Equal(1, calls);
            Assert.Equal($"{Resources.LinesText}: 2 {Resources.WordsText}: 3 {Resources.CharactersText}: {page.Text.Length}", page.Summary);
            // The document summary takes its page count, 4, from TotalPages rather than from its
            // single page text; words and characters come from the page texts. A detail without
            // page texts gives the failed-to-load message.
            Assert.Equal(string.Format(Resources.PdfDocumentDetailSummaryText, 4, 3, page.Text.Length), detail.GetDocumentOcrSummary());
            Assert.Equal(Resources.FailedToLoadPagesText, new PdfDocumentDetail().GetDocumentOcrSummary());
            Assert.False(string.IsNullOrEmpty(Resources.FailedToLoadPagesText));
        }

        [Fact]
        public void PageAnnotations_ReadTextLocationsAndColumnSettings_FromTheirStoredForm()
        {
            // Fields are split on '|'. Width is 110 − 10 = 100 and height is 45 − 20 = 25. The
            // ninth field is the text, and the page number comes from the argument. A string with
            // too few fields gives null.
            var rect = TextLocationDetailRect.Create("10|20|110|0|0|0|0|45|Total|Arial|12|0|11", '|', 2);
            Assert.Equal("Total", rect.Text);
            Assert.Equal(2, rect.PageNumber);
            Assert.Equal(100f, rect.RectPixels.Width);
            Assert.Equal(25f, rect.RectPixels.Height);
            Assert.Null(TextLocationDetailRect.Create("10|20|110", '|', 2));

            // The tag text holds ';'-separated name|value pairs. Only the TableColumnSetting pair
            // gives a setting, here US currency, which accepts grouped decimals and rejects
            // letters. Without that pair the result is null.
            var setting = TableColumnSetting.GetFromTagText(";Other|1;TableColumnSetting|" + TableColumnSetting.CurrencyUSProgrammaticId);
            Assert.Equal(TableColumnType.Currency, setting.TableColumnType);
            Assert.True(setting.ValidFormat("1,234.56"));
            Assert.False(setting.ValidFormat("12a"));
            Assert.Null(TableColumnSetting.GetFromTagText(";Other|1"));

            // A rectangle from 40 to 70 lies mostly in column 2 and gets 2. One wholly right of
            // both columns gets −1.
            var columns = new List<PdfTableColumn> { new PdfTableColumn { LeftSide = 0, RightSide = 50, ColumnNumber = 1 }, new PdfTableColumn { LeftSide = 50, RightSide = 100, ColumnNumber = 2 } };
            Assert.Equal(2, columns.TableColumn(new System.Drawing.RectangleF(40, 0, 30, 10)));
            Assert.Equal(-1, columns.TableColumn(new System.Drawing.RectangleF(120, 0, 10, 10)));
        }

        [Fact]
        public void WordIndex_CountsTheLastWord_WhenNothingFollowsIt()
        {
            // Words are keyed in lower case, and the last word, with no separator after it, is
            // still indexed.
            Assert.Equal(new[] { "full", "in", "paid" }, PdfUtility.WordIndexFromText("Paid in full").Keys.OrderBy(word => word));
        }

        [Fact]
        public void SplitMultiText_GivesEachWordItsShareOfTheSpaces_SoTheWidthsAddUpToTheBox()
        {
            // The box is 110 wide for "one two six". The three word widths must add up to 110
            // within three decimals, so the width of the two spaces is shared among the words.
            var rect = TextLocationDetailRect.Create("0|0|110|0|0|0|0|10|one two six|Arial|10|0|10", '|', 1);

            var words = rect.SplitMultiText().TextLocationDetailRects.Cast<TextLocationDetailRect>().ToList();

            Assert.Equal(3, words.Count);
            Assert.Equal(110f, words.Sum(word => word.RectPixels.Width), 3);
        }

        [Fact]
        public void TextLocation_ReadsDotDecimals_UnderACommaCulture()
        {
            // Under de-DE the comma is the decimal separator, yet the dot fields must still parse:
            // 110.5 − 10.5 = 100 and font size 11.5. The finally block restores the culture so
            // later tests run under the original one.
            var culture = CultureInfo.CurrentCulture;
            CultureInfo.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                var rect = TextLocationDetailRect.Create("10.5|20|110.5|0|0|0|0|45|Total|Arial|12|0|11.5", '|', 2);

                Assert.Equal(100f, rect.RectPixels.Width);
                Assert.Equal(11.5, rect.FontSize);
            }
            finally
            {
                CultureInfo.CurrentCulture = culture;
            }
        }
    }
}
