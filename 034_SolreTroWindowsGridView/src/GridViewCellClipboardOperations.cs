/*
 * Copies and pastes the value of the grid's current cell. A copy keeps the typed value in
 * GridViewCellClipboardStore, keyed by the column's property path, and also puts display text on
 * the system clipboard. A paste first looks for a stored value for the same property path and only
 * then parses text through GridViewCellValueUtility. Tabbed or multi-line text is refused with an
 * alert. Any open edit is cancelled before a value is written.
 */
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using SolreTro.Entities;
using SolreTro.Windows.Controls.Converters;
using SolreTro.Windows.Dialogs;
using System.Reflection;
using System.Windows;

namespace SolreTro.Windows.GridView;

internal static class GridViewCellClipboardOperations
{
    /// <summary>
    /// Item and column are compared by reference, so an equal but distinct item does not match; a
    /// null grid, current cell or cell info gives false.
    /// </summary>
    public static bool IsCurrentCell(GridViewDataControl gridView, GridViewCellInfo cellInfo)
    {
        var current = gridView?.CurrentCellInfo;
        if (current == null || cellInfo == null)
        {
            return false;
        }

        return ReferenceEquals(cellInfo.Item, current.Item) && ReferenceEquals(cellInfo.Column, current.Column);
    }

    public static bool UsesObjectClipboard(GridViewColumn column)
    {
        return column is GridViewFuzzyDateColumn or GridViewPersonBusinessColumn;
    }

    /// <summary>
    /// Two stores happen here: the typed value for pasting back into the same column within this
    /// process, and the display text for other programs. A null display text is written as an empty
    /// string.
    /// </summary>
    public static bool CopyCurrentCellToClipboard(GridViewDataControl gridView)
    {
        var cellInfo = gridView?.CurrentCellInfo;
        if (cellInfo?.Item == null || cellInfo.Column == null)
        {
            return false;
        }

        var cellValue = GridViewCellValueUtility.GetCellValue(cellInfo.Item, cellInfo.Column);
        GridViewCellClipboardStore.Store(cellInfo.Column, cellValue);

        Clipboard.SetText(GridViewCellValueUtility.GetClipboardDisplayText(cellInfo.Item, cellInfo.Column) ?? string.Empty);

        return true;
    }

    /// <summary>
    /// The checks run in this order: read-only grid, missing cell, cancel the edit, stored typed
    /// value, then system clipboard text. A stored value for a matching property path is used ahead
    /// of whatever text the clipboard now holds.
    /// </summary>
    public static bool PasteClipboardToCurrentCell(GridViewDataControl gridView)
    {
        if (gridView == null || gridView.IsReadOnly)
        {
            return false;
        }

        var cellInfo = gridView.CurrentCellInfo;
        if (cellInfo?.Item == null || cellInfo.Column == null)
        {
            return false;
        }

        // Any pending editor input in the grid is discarded before the value is written to the
        // item.
        CancelGridEdit(gridView);

        if (GridViewCellClipboardStore.TryGetForColumn(cellInfo.Column, out var cellValue))
        {
            return GridViewCellValueUtility.TrySetCellValue(cellInfo.Item, cellInfo.Column, cellValue);
        }

        if (!Clipboard.ContainsText())
        {
            return false;
        }

        var clipboardText = Clipboard.GetText();
        
        if (IsMultiCellClipboardContent(clipboardText))
        {
            ShowRowPasteNotSupportedAlert(gridView);
            return false;
        }

        // Fuzzy date and person-business columns parse the text their own way; other columns
        // convert it to the property type, and empty text clears the value.
        return GridViewCellValueUtility.TrySetCellValueFromClipboardText(
            cellInfo.Item,
            cellInfo.Column,
            clipboardText ?? string.Empty);
    }

    /// <summary>
    /// Works like PasteClipboardToCurrentCell, but the item, column and text come from the caller,
    /// and the clipboard is not checked for text.
    /// </summary>
    public static bool TryPasteCellValue(GridViewDataControl gridView, object dataItem, GridViewColumn column, string clipboardText)
    {
        if (gridView == null || gridView.IsReadOnly || dataItem == null || column == null)
        {
            return false;
        }

        CancelGridEdit(gridView);

        if (GridViewCellClipboardStore.TryGetForColumn(column, out var cellValue))
        {
            return GridViewCellValueUtility.TrySetCellValue(dataItem, column, cellValue);
        }

        if (IsMultiCellClipboardContent(clipboardText))
        {
            ShowRowPasteNotSupportedAlert(gridView);
            return false;
        }

        return GridViewCellValueUtility.TrySetCellValueFromClipboardText(
            dataItem,
            column,
            clipboardText ?? string.Empty);
    }

    /// <summary>
    /// Stores only the typed value and leaves the system clipboard alone, for callers that write
    /// the text themselves.
    /// </summary>
    public static void StoreCopiedCellValue(object dataItem, GridViewColumn column)
    {
        if (dataItem == null || column == null)
        {
            return;
        }

        var cellValue = GridViewCellValueUtility.GetCellValue(dataItem, column);
        GridViewCellClipboardStore.Store(column, cellValue);
    }

    /// <summary>
    /// Text with any tab counts as several cells. Otherwise line endings are unified and non-empty
    /// lines are counted. For example, "a\r\nb" gives two lines and returns true, while "a\r\n"
    /// splits into "a" and "" and returns false, so one value with a trailing newline is still one
    /// cell. A line holding only spaces counts as non-empty.
    /// </summary>
    public static bool IsMultiCellClipboardContent(string clipboardText)
    {
        if (string.IsNullOrEmpty(clipboardText))
        {
            return false;
        }

        if (clipboardText!.Contains('\t'))
        {
            return true;
        }

        var lines = clipboardText
            .Replace("\r\n", "\n")
            .Replace('\r', '\n')
            .Split('\n');

        var nonEmptyLineCount = 0;
        foreach (var line in lines)
        {
            if (!string.IsNullOrEmpty(line))
            {
                nonEmptyLineCount++;
            }
        }

        return nonEmptyLineCount > 1;
    }

    public static void ShowRowPasteNotSupportedAlert(GridViewDataControl gridView)
    {
        // The alert is owned by the grid's window, or by the application's main window if there is
        // none; the owner can still end up null.
        var owner = gridView != null ? Window.GetWindow(gridView) : null;
        owner ??= Application.Current?.MainWindow;

        WrappedRadWindow.Alert(new DialogParameters
        {
            Owner = owner,
            Content = Properties.Resources.GridRowPasteNotSupportedText
        });
    }

    /// <summary>
    /// Returns at once when no item is being edited. After that it tries several ways to cancel in
    /// turn: the grid's CancelCellEdit command for a RadGridView, the public parameterless
    /// CancelCellEdit and CancelEdit methods, and finally the items view's CancelEdit if an edit is
    /// still open.
    /// </summary>
    private static void CancelGridEdit(GridViewDataControl gridView)
    {
        if (gridView?.Items?.IsEditingItem != true)
        {
            return;
        }

        if (gridView is RadGridView radGrid)
        {
            TryQueueAndExecute(radGrid, nameof(RadGridViewCommands.CancelCellEdit));
        }

        TryInvokeParameterless(gridView, nameof(GridViewDataControl.CancelCellEdit));
        TryInvokeParameterless(gridView, nameof(GridViewDataControl.CancelEdit));

        var itemsView = gridView.Items;
        if (itemsView != null && itemsView.IsEditingItem)
        {
            itemsView.CancelEdit();
        }
    }

    /// <summary>
    /// The command is read by name from a static property of RadGridViewCommands; if it is missing
    /// or not an ICommand, nothing is queued.
    /// </summary>
    private static void TryQueueAndExecute(RadGridView grid, string commandName)
    {
        var commandProperty = typeof(RadGridViewCommands).GetProperty(commandName, BindingFlags.Public | BindingFlags.Static);
        if (commandProperty?.GetValue(null) is System.Windows.Input.ICommand command)
        {
            grid.PendingCommands.Add(command);
            grid.ExecutePendingCommand();
        }
    }

    /// <summary>
    /// Only a public instance method with no parameters is used, and a missing method is skipped.
    /// An exception thrown inside the method comes back from Invoke wrapped in a
    /// TargetInvocationException.
    /// </summary>
    private static void TryInvokeParameterless(object instance, string methodName)
    {
        var method = instance?.GetType().GetMethod(
            methodName,
            BindingFlags.Public | BindingFlags.Instance,
            binder: null,
            Type.EmptyTypes,
            modifiers: null);

        if (method == null)
        {
            return;
        }

        method.Invoke(instance, parameters: null);
    }
}
