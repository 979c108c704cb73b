/*
 * Extension methods that read an Open XML cell's column and row index from its CellReference
 * through SpreadsheetUtility, and return -1 when no index is found.
 */
using DocumentFormat.OpenXml.Spreadsheet;

namespace SolreTro.OpenXml.Office.Excel
{
    public static class CellExtensions
    {
        public static int ColumnIndex(this Cell cell)
        {
            var columnIndex = SpreadsheetUtility.GetColumnIndex(cell.CellReference);

            // A null index becomes -1, so callers must check for -1 before using the value.
            if (columnIndex is null)
            {
                return -1;
            }

            return columnIndex.Value;
        }

        public static int RowIndex(this Cell cell)
        {
            var rowIndex = SpreadsheetUtility.GetRowIndex(cell.CellReference);

            if (rowIndex is null)
            {
                return -1;
            }

            return rowIndex.Value;
        }
    }
}
