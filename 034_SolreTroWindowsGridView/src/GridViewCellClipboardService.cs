/*
 * Connects a RadGridView's copy and paste events to GridViewCellClipboardOperations so that the
 * clipboard only ever handles the current cell. Setting IsEnabled to true subscribes the handlers
 * and setting it to false removes them. Setting the same value again is ignored, so the handlers
 * are never attached twice.
 */
using System.Windows;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;

namespace SolreTro.Windows.GridView;

internal sealed class GridViewCellClipboardService
{
    private readonly RadGridView gridView;
    private bool isEnabled;

    public GridViewCellClipboardService(RadGridView gridView)
    {
        this.gridView = gridView ?? throw new ArgumentNullException(nameof(gridView));
    }

    public bool IsEnabled
    {
        get => isEnabled;
        set
        {
            if (isEnabled == value)
            {
                return;
            }

            isEnabled = value;

            IsEnabledChanged();
        }
    }

    private void IsEnabledChanged()
    {
        if (isEnabled)
        {
            gridView.CopyingCellClipboardContent += OnCopyingCellClipboardContent;
            gridView.PastingCellClipboardContent += OnPastingCellClipboardContent;
            gridView.Pasting += OnPasting;
            return;
        }

        gridView.CopyingCellClipboardContent -= OnCopyingCellClipboardContent;
        gridView.PastingCellClipboardContent -= OnPastingCellClipboardContent;
        gridView.Pasting -= OnPasting;
    }

    /// <summary>
    /// The grid raises this event for each selected cell. Every cell except the current one is
    /// cancelled, so a multi-cell copy gives only the current cell, and its value is replaced with
    /// the display text.
    /// </summary>
    private void OnCopyingCellClipboardContent(object sender, GridViewCellClipboardEventArgs e)
    {
        if (!GridViewCellClipboardOperations.IsCurrentCell(gridView, e?.Cell))
        {
            e.Cancel = true;
            return;
        }

        if (e.Cell?.Item == null || e.Cell.Column == null)
        {
            e.Cancel = true;
            return;
        }

        GridViewCellClipboardOperations.StoreCopiedCellValue(e.Cell.Item, e.Cell.Column);
        e.Value = GridViewCellValueUtility.GetClipboardDisplayText(e.Cell.Item, e.Cell.Column);
    }

    /// <summary>
    /// Always ends with Cancel set to true, so the grid's own paste never writes the cell. The
    /// value is written only through TryPasteCellValue, and read-only grids and non-current cells
    /// are refused first.
    /// </summary>
    private void OnPastingCellClipboardContent(object sender, GridViewCellClipboardEventArgs e)
    {
        if (gridView.IsReadOnly)
        {
            e.Cancel = true;
            return;
        }

        if (!GridViewCellClipboardOperations.IsCurrentCell(gridView, e?.Cell))
        {
            e.Cancel = true;
            return;
        }

        if (e.Cell?.Item == null || e.Cell.Column == null)
        {
            e.Cancel = true;
            return;
        }

        var clipboardText = e.Value?.ToString() ?? string.Empty;
        GridViewCellClipboardOperations.TryPasteCellValue(gridView, e.Cell.Item, e.Cell.Column, clipboardText);
        e.Cancel = true;
    }

    /// <summary>
    /// Checks the whole clipboard text before any per-cell event, so tabbed or multi-line content
    /// is stopped here with a single alert.
    /// </summary>
    private void OnPasting(object sender, GridViewClipboardEventArgs e)
    {
        if (Clipboard.ContainsText() && GridViewCellClipboardOperations.IsMultiCellClipboardContent(Clipboard.GetText()))
        {
            e.Cancel = true;
            GridViewCellClipboardOperations.ShowRowPasteNotSupportedAlert(gridView);
        }
    }
}
