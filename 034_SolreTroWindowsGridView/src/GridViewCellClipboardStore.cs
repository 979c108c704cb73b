/*
 * Holds one typed cell value in process-wide static state, together with the property path it was
 * copied from. A new Store overwrites the previous value, and nothing here clears it.
 * hasCopiedValue lets a stored null count as a real copied value.
 */
using Telerik.Windows.Controls;

namespace SolreTro.Windows.GridView;

internal static class GridViewCellClipboardStore
{
    private static string? copiedPropertyPath;
    private static object? copiedCellValue;
    private static bool hasCopiedValue;

    public static void Store(GridViewColumn column, object? cellValue)
    {
        copiedPropertyPath = GridViewCellValueUtility.GetColumnPropertyPath(column);
        copiedCellValue = cellValue;
        hasCopiedValue = true;
    }

    /// <summary>
    /// A value copied from a column bound to "Order.Date" is returned only for a column whose path
    /// is also "Order.Date", compared ordinally, including case; any other path gives false.
    /// </summary>
    public static bool TryGetForColumn(GridViewColumn column, out object? cellValue)
    {
        cellValue = null;
        if (!hasCopiedValue)
        {
            return false;
        }

        var propertyPath = GridViewCellValueUtility.GetColumnPropertyPath(column);
        if (!string.Equals(copiedPropertyPath, propertyPath, StringComparison.Ordinal))
        {
            return false;
        }

        cellValue = copiedCellValue;
        return true;
    }
}
