/*
 * Holds one named range split into sheet, start and end column, and start and end row text, and
 * tests whether a spreadsheet row or cell lies inside it. The index properties resolve the text
 * parts on first read and cache the results. A part that cannot be resolved reports -1, and
 * WithinRange treats that as outside the range.
 */
using System;
using DocumentFormat.OpenXml.Spreadsheet;

namespace SolreTro.OpenXml.Office.Excel;

public class DefinedNameValue
{
    private int? startColumnIndex;
    private int? endColumnIndex;
    private int? startRowIndex;
    private int? endRowIndex;
    public string Key { get; internal set; }
    public string SheetName { get; internal set; }
    public string StartColumn { get; internal set; }
    public string StartRow { get; internal set; }
    public string EndColumn { get; internal set; }
    public string EndRow { get; internal set; }

    /// <summary>
    /// The index comes from SpreadsheetUtility.GetColumnIndex. A null result is not cached, so the
    /// lookup repeats on every read until it succeeds, and -1 is returned meanwhile.
    /// </summary>
    public int StartColumnIndex
    {
        get
        {
            if (!startColumnIndex.HasValue)
                startColumnIndex = SpreadsheetUtility.GetColumnIndex(StartColumn);

            if (startColumnIndex.HasValue)
                return startColumnIndex.Value;
            else
                return -1;
        }
    }

    public int EndColumnIndex
    {
        get
        {
            if (!endColumnIndex.HasValue)
                endColumnIndex = SpreadsheetUtility.GetColumnIndex(EndColumn);

            if (endColumnIndex.HasValue)
                return endColumnIndex.Value;
            else
                return -1;
        }
    }

    /// <summary>
    /// The row text is parsed as an integer, so a StartRow of "5" yields 5. Text that does not
    /// parse leaves the cache empty and returns -1.
    /// </summary>
    public int StartRowIndex
    {
        get
        {
            if(!startRowIndex.HasValue)
            {
                if(int.TryParse(StartRow, out int r))
                    startRowIndex = r;
            }


            if (startRowIndex.HasValue)
                return startRowIndex.Value;
            else
                return -1;
        }
    }

    public int EndRowIndex
    {
        get
        {
            if (!endRowIndex.HasValue)
            {
                if (int.TryParse(EndRow, out int r))
                    endRowIndex = r;
            }


            if (endRowIndex.HasValue)
                return endRowIndex.Value;
            else
                return -1;
        }
    }

    /// <summary>
    /// Only the row number is checked, inclusively against both bounds. With StartRow 2 and EndRow
    /// 5, rows 2 through 5 match.
    /// </summary>
    public bool WithinRange(Row row)
    {
        if (row == null)
            return false;

        int rowIndex = Convert.ToInt32(row.RowIndex.Value);

        if (rowIndex >= StartRowIndex && rowIndex <= EndRowIndex)
            return true;

        return false;
    }

    /// <summary>
    /// The column is tested first, and the row only when the column lies in range. Any part that
    /// cannot be resolved, in either the cell reference or the range, makes the result false.
    /// </summary>
    public bool WithinRange(Cell cell)
    {
        if (cell == null)
            return false;

        int? columnIndex = SpreadsheetUtility.GetColumnIndex((string)cell.CellReference);

        if (!columnIndex.HasValue || StartColumnIndex == -1 || EndColumnIndex == -1)
            return false;

        if (columnIndex.Value >= StartColumnIndex && columnIndex.Value <= EndColumnIndex)
        {
            int? row = SpreadsheetUtility.GetRowIndex((string)cell.CellReference);

            if (!row.HasValue || StartRowIndex == -1 || EndRowIndex == -1)
                return false;

            if (row.Value >= StartRowIndex && row.Value <= EndRowIndex)
                return true;
        }

        return false;
    }
}
