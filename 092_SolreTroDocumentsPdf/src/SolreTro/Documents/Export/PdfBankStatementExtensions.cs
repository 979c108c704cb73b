/*
 * Extension methods on PdfBankStatement that give year-less dates a year and write statement items
 * into the two-dimensional array of a TableTextExport. ProcessDate takes the year from the
 * statement's beginning and ending dates, handling periods that cross from December into January.
 * Both table writers start at the row they are given and return the next free row, so calls can be
 * chained to stack sections one below another. The array must already be large enough for every
 * row and column written.
 */
#nullable disable

using System;
using System.Linq;
using SolreTro.Documents.Pdf.Properties;
using SolreTro.Documents.Pdf.PdfAnnotation;

namespace SolreTro.Documents.Export
{
    public static class PdfBankStatementExtensions
    {
        #region PdfBankStatement

        /// <summary>
        /// Replaces the year of a parsed date with one taken from the statement period, so a row
        /// date printed without a year lands in the right year. A year already present in the input
        /// is overwritten too. Text that does not parse is returned unchanged.
        /// </summary>
        public static string ProcessDate(this PdfBankStatement bankStatement, string date)
        {
            if (DateTime.TryParse(date, out DateTime startDate))
            {
                // -1 marks a statement date that did not parse.
                int beginningYear = -1;
                int endingYear = -1;
                if (bankStatement.BeginningDateTime.HasValue)
                {
                    beginningYear = bankStatement.BeginningDateTime.Value.Year;
                }

                if (bankStatement.EndingDateTime.HasValue)
                {
                    endingYear = bankStatement.EndingDateTime.Value.Year;
                }

                // When neither statement date parses, the parsed date is returned as it is.
                // DateTime.TryParse gives a year-less input the current year.
                if (beginningYear != -1 || endingYear != -1)
                {
                    // The outer check rules out both years being -1, so equality here means both
                    // dates are known and fall in the same year.
                    if (beginningYear == endingYear)
                    {
                        return new DateTime(beginningYear, startDate.Month, startDate.Day).ToShortDateString();
                    }

                    int beginningMonth = -1;
                    int endingMonth = -1;
                    if (beginningYear != -1)
                    {
                        beginningMonth = bankStatement.BeginningDateTime.Value.Month;
                    }

                    if (endingYear != -1)
                    {
                        endingMonth = bankStatement.EndingDateTime.Value.Month;
                    }

                    // For a period that starts in December of one year and ends in January of the
                    // next, January row dates take the ending year and every other month takes the
                    // beginning year.
                    if ((beginningMonth == 12) && (endingMonth == 1))
                    {
                        if (startDate.Month == 1)
                        {
                            return new DateTime(endingYear, startDate.Month, startDate.Day).ToShortDateString();
                        }

                        return new DateTime(beginningYear, startDate.Month, startDate.Day).ToShortDateString();
                    }

                    // This branch is reached when the ending month is not January, for example
                    // when the ending date is unknown. A January row date is then placed one year
                    // after the beginning year.
                    if ((beginningMonth == 12) && (startDate.Month == 1))
                    {
                        return new DateTime(beginningYear + 1, startDate.Month, startDate.Day).ToShortDateString();
                    }

                    // This is the mirror case: a December row date is placed one year before a
                    // known January ending.
                    if ((endingMonth == 1) && (startDate.Month == 12))
                    {
                        return new DateTime(endingYear - 1, startDate.Month, startDate.Day).ToShortDateString();
                    }

                    // Otherwise the beginning year is preferred when it is known, and the ending
                    // year is used when it is not. A February 29 moved into a non-leap year makes
                    // the DateTime constructor throw.
                    if (beginningMonth != -1)
                    {
                        return new DateTime(beginningYear, startDate.Month, startDate.Day).ToShortDateString();
                    }

                    return new DateTime(endingYear, startDate.Month, startDate.Day).ToShortDateString();
                }

                return startDate.ToShortDateString();
            }

            return date;
        }

        /// <summary>
        /// Writes one section for a single part: a header row whose first cell is the title,
        /// followed by one row per item of that part in list order. It returns the row just after
        /// the last item written. With showIssues, every column shifts right by one, so that column
        /// 0 can hold an issue marker.
        /// </summary>
        public static int AddBankItems(this PdfBankStatement bankStatement, PdfBankStatementPart bankStatementPart, string title, TableTextExport tableTextExport, int currentRow, bool showIssues)
        {
            int startColumn = 0;
            if (showIssues)
            {
                startColumn = 1;
            }
            
            tableTextExport.Array2D.SetValue(title, currentRow, startColumn);
            tableTextExport.Array2D.SetValue(Resources.ClearedDateText, currentRow, startColumn + 1);
            tableTextExport.Array2D.SetValue(Resources.TransactionDateText, currentRow, startColumn + 2);
            tableTextExport.Array2D.SetValue(Resources.CheckNumberText, currentRow, startColumn + 3);
            tableTextExport.Array2D.SetValue(Resources.ItemDescriptionText, currentRow, startColumn + 4);
            tableTextExport.Array2D.SetValue(Resources.LocationCityText, currentRow, startColumn + 5);
            tableTextExport.Array2D.SetValue(Resources.LocationStateText, currentRow, startColumn + 6);
            // The post-increment moves to the first item row only after the last header cell has
            // been written.
            tableTextExport.Array2D.SetValue(Resources.AmountText, currentRow++, startColumn + 7);

            foreach(PdfBankStatementItem bankStatementItem in bankStatement.BankStatementItems.Where(o => o.BankStatementPart.ProgrammaticId == bankStatementPart.ProgrammaticId))
            {
                if (showIssues)
                {
                    // HasIssues rebuilds the full issue list for each item. An item with no issues
                    // gets an empty cell rather than nothing.
                    tableTextExport.Array2D.SetValue(bankStatementItem.HasIssues ? "XXX" : string.Empty, currentRow, startColumn);
                }

                // Parsed dates are written in short-date form. When parsing fails, the raw text is
                // written instead, so unreadable values still show in the export.
                tableTextExport.Array2D.SetValue(bankStatementItem.ClearedDateTime.HasValue ? bankStatementItem.ClearedDateTime.Value.ToShortDateString() : bankStatementItem.ClearedDate, currentRow, startColumn + 1);
                tableTextExport.Array2D.SetValue(bankStatementItem.TransactionDateTime.HasValue ? bankStatementItem.TransactionDateTime.Value.ToShortDateString() : bankStatementItem.TransactionDate, currentRow, startColumn + 2);
                tableTextExport.Array2D.SetValue(bankStatementItem.CheckNumber, currentRow, startColumn + 3);
                tableTextExport.Array2D.SetValue(bankStatementItem.ItemDescription, currentRow, startColumn + 4);
                tableTextExport.Array2D.SetValue(bankStatementItem.LocationCity, currentRow, startColumn + 5);
                tableTextExport.Array2D.SetValue(bankStatementItem.LocationState, currentRow, startColumn + 6);
                tableTextExport.Array2D.SetValue(bankStatementItem.Amount.HasValue ? bankStatementItem.Amount.ToString() : bankStatementItem.AmountString, currentRow++, startColumn + 7);
            }

            return currentRow;
        }

        /// <summary>
        /// Writes every item of the statement, whatever its part, across eleven columns. Deposits
        /// and withdrawals go into separate columns, and an optional header row comes first. It
        /// returns the row after the last item.
        /// </summary>
        public static int AddBankItemsFull(this PdfBankStatement bankStatement, TableTextExport tableTextExport, int currentRow, bool headerRow)
        {
            if (headerRow)
            {
                int startColumn = 0;
                tableTextExport.Array2D.SetValue(Resources.AccountNumberText, currentRow, startColumn++);
                tableTextExport.Array2D.SetValue(Resources.EndingDateText, currentRow, startColumn++);
                tableTextExport.Array2D.SetValue(Resources.TypeText, currentRow, startColumn++);
                tableTextExport.Array2D.SetValue(Resources.ClearedDateText, currentRow, startColumn++);
                tableTextExport.Array2D.SetValue(Resources.TransactionDateText, currentRow, startColumn++);
                tableTextExport.Array2D.SetValue(Resources.ItemDescriptionText, currentRow, startColumn++);
                tableTextExport.Array2D.SetValue(Resources.CheckNumberText, currentRow, startColumn++);
                tableTextExport.Array2D.SetValue(Resources.LocationCityText, currentRow, startColumn++);
                tableTextExport.Array2D.SetValue(Resources.LocationStateText, currentRow, startColumn++);
                tableTextExport.Array2D.SetValue(Resources.DepositAmountText, currentRow, startColumn++);
                tableTextExport.Array2D.SetValue(Resources.WithdrawalAmountText, currentRow++, startColumn++);
            }

            // Rows are sorted by cleared date. Items whose date does not parse sort first, and
            // OrderBy keeps list order among equal dates.
            foreach (PdfBankStatementItem item in bankStatement.BankStatementItems.OrderBy(o => o.ClearedDateTime))
            {
                int startColumn = 0;
                // The account number and ending date come from each item's own BankStatement
                // reference, not from the extended statement, so every item must have that
                // reference set.
                tableTextExport.Array2D.SetValue(item.BankStatement.AccountNumber, currentRow, startColumn++);
                tableTextExport.Array2D.SetValue(item.BankStatement.EndingDateTime.HasValue ? item.BankStatement.EndingDateTime.Value.ToShortDateString() : item.BankStatement.EndingDate, currentRow, startColumn++);
                tableTextExport.Array2D.SetValue(item.BankStatementPart.Description, currentRow, startColumn++);
                tableTextExport.Array2D.SetValue(item.ClearedDateTime.HasValue ? item.ClearedDateTime.Value.ToShortDateString() : item.ClearedDate, currentRow, startColumn++);
                tableTextExport.Array2D.SetValue(item.TransactionDateTime.HasValue ? item.TransactionDateTime.Value.ToShortDateString() : item.TransactionDate, currentRow, startColumn++);
                tableTextExport.Array2D.SetValue(item.ItemDescription, currentRow, startColumn++);
                tableTextExport.Array2D.SetValue(item.CheckNumber, currentRow, startColumn++);
                tableTextExport.Array2D.SetValue(item.LocationCity, currentRow, startColumn++);
                tableTextExport.Array2D.SetValue(item.LocationState, currentRow, startColumn++);
                // For any given item, at most one of these two columns holds a value, depending on
                // whether its part is a deposit or a withdrawal.
                tableTextExport.Array2D.SetValue(item.DepositAmount.HasValue ? item.DepositAmount.ToString() : item.DepositAmountString, currentRow, startColumn++);
                tableTextExport.Array2D.SetValue(item.WithdrawalAmount.HasValue ? item.WithdrawalAmount.ToString() : item.WithdrawalAmountString, currentRow++, startColumn++);
            }

            return currentRow;
        }

        #endregion
    }
}
