/*
 * Shows table annotation data and bank statement exports in two lazily created grid windows owned
 * by the main window. The table overload rebuilds the export only when the active table changes or
 * a redraw is forced, then records the table as the viewer's active one. It hands the export to
 * the grid overload, which fills the view model, shows or hides the window and copies the text to
 * the clipboard. Bank statement exports go either to the main grid or to the separate reconcile
 * grid. Each window's Closed handler clears its field so the next access builds a new window.
 */
using SolreTro.Documents.Export;
using SolreTro.Documents.Pdf;
using SolreTro.Documents.Pdf.PdfAnnotation;
using SolreTro.DocumentProcessing;
using SolreTro.DocumentProcessing.PdfAnnotation;
using SolreTro.Windows.Documents.Dialogs;
using SolreTro.Windows.Documents.Viewer;
using System;
using System.Windows;

namespace SolreTro.Windows.Documents.Controls;

public class DocumentViewerTableGrid
{
    private GridDataWindow dataWindow;
    private GridDataWindow dataWindowReconcile;

    public DocumentViewerTableGrid(DocumentViewer documentViewer)
    {
        DocumentViewer = documentViewer;
    }

    /// <summary>
    /// When true, every table rebuild also runs the annotation manager's bank statement
    /// reconciliation.
    /// </summary>
    internal bool ShowBankStatementReconsile { get; set; }

    /// <summary>
    /// A closed WPF window cannot be shown again, so a new one is built whenever the field has been
    /// cleared by DataWindow_Closed.
    /// </summary>
    internal GridDataWindow DataWindow
    {
        get
        {
            if (dataWindow == null)
            {
                dataWindow = new GridDataWindow()
                {
                    Owner = Application.Current?.MainWindow,
                    WindowStartupLocation = WindowStartupLocation.CenterOwner
                };
                dataWindow.Closed += DataWindow_Closed;
            }
            return dataWindow;
        }
    }

    internal GridDataWindow DataWindowReconcile
    {
        get
        {
            if (dataWindowReconcile == null)
            {
                dataWindowReconcile = new GridDataWindow()
                {
                    Owner = Application.Current?.MainWindow,
                    WindowStartupLocation = WindowStartupLocation.CenterOwner
                };
                dataWindowReconcile.Closed += DataWindowReconcile_Closed;
                dataWindowReconcile.Owner = Application.Current.MainWindow;
            }
            return dataWindowReconcile;
        }
    }

    private DocumentViewer DocumentViewer { get; }

    /// <summary>
    /// Same as the four-argument overload with column logic applied.
    /// </summary>
    internal void DisplayTableGridData(TableAnnotation tableAnnotation, bool forceRedraw, bool resetCells)
    {
        DisplayTableGridData(tableAnnotation, forceRedraw, resetCells, true);
    }

    internal void DisplayTableGridData(TableAnnotation tableAnnotation, bool forceRedraw, bool resetCells, bool applyColumnLogic)
    {
        // A null table hides the grid but leaves the active table unchanged.
        if (tableAnnotation == null)
        {
            DataWindow.Hide();
            return;
        }

        if (DocumentViewer != null && DocumentViewer.PdfAnnotationManager != null)
        {
            // Rebuild condition: selecting table 7 while table 5 is active rebuilds; selecting
            // table 7 again without forceRedraw only reassigns it.
            if (DocumentViewer.PdfAnnotationManager.ActiveTableAnnotation == null || forceRedraw ||
                DocumentViewer.PdfAnnotationManager.ActiveTableAnnotation.Id != tableAnnotation.Id)
            {
                if (applyColumnLogic)
                {
                    // Table logic runs before the export is built so the export reflects the reset
                    // and formatted cells, using the document type when the text manager UI
                    // exists.
                    tableAnnotation.ApplyTableLogic(resetCells, DocumentViewer?.PdfDocumentTextManagerUI?.PdfDocumentType);
                }
                TableTextExport tableTextExport = tableAnnotation.GetTableTextExport(true, true, resetCells);

                DocumentViewer.PdfAnnotationManager.DisplayInvalidFormattedCells(tableAnnotation.TableCellAnnotations);

                if (DocumentViewer?.PdfAnnotationManager != null && ShowBankStatementReconsile)
                {
                    DocumentViewer.PdfAnnotationManager.ReconcileBankStatement();
                }

                DisplayTableGridData(tableTextExport);
            }
            // Set after the rebuild, even when nothing was redrawn, so the next call compares
            // against this table.
            DocumentViewer.PdfAnnotationManager.ActiveTableAnnotation = tableAnnotation;
        }
    }

    internal void DisplayTableGridData(PdfBankStatement bankStatement, PdfBankStatementFormat bankStatementFormat, bool headerRow)
    {
        if (DocumentViewer != null && DocumentViewer.PdfAnnotationManager != null)
        {
            //Set active table to nulll so it does not interfere with the final save by removing annotations 
            DocumentViewer.PdfAnnotationManager.ActiveTableAnnotation = null;
        }

        // Only the two known format ids display anything; any other format leaves both windows as
        // they are.
        if (bankStatementFormat.ProgrammaticId == PdfBankStatementFormat.ReconcileStatementProgrammaticId)
        {
            DisplayTableGridDataReconcile(bankStatement.GetTableTextReconcileExport());
        }
        else if (bankStatementFormat.ProgrammaticId == PdfBankStatementFormat.StatementItemsProgrammaticId)
        {
            DisplayTableGridData(bankStatement.GetTableStatementExport(headerRow, true));
        }
    }

    internal void DisplayTableGridData(TableTextExport tableTextExport)
    {
        GridDataViewModel gridDataViewModel = DataWindow.DataContext as GridDataViewModel;
        object[,] gridData = tableTextExport.Array2D;
        // The view model comes from the window's DataContext; the grid receives the
        // two-dimensional array even when the window is then hidden.
        gridDataViewModel.Data = gridData;
        if (string.IsNullOrEmpty(tableTextExport.TableText))
        {
            DataWindow.Hide();
        }
        else
        {
            DataWindow.Show();
        }
        // The table text goes to the clipboard whether the window is shown or hidden.
        System.Windows.Clipboard.SetText(tableTextExport.TableText);
    }

    internal void DisplayTableGridDataReconcile(TableTextExport tableTextExport)
    {
        GridDataViewModel gridDataViewModel = DataWindowReconcile.DataContext as GridDataViewModel;
        object[,] gridData = tableTextExport.Array2D;
        gridDataViewModel.Data = gridData;
        if (string.IsNullOrEmpty(tableTextExport.TableText))
        {
            DataWindowReconcile.Hide();
        }
        else
        {
            DataWindowReconcile.Show();
        }
    }

    internal void HideWindows()
    {
        // Reading either property builds its window when none exists, so both checks pass and each
        // window is hidden.
        if (DataWindow is not null)
        {
            DataWindow.Hide();
        }

        if (DataWindowReconcile is not null)
        {
            DataWindowReconcile.Hide();
        }
    }

    private void DataWindow_Closed(object sender, EventArgs e)
    {
        // Unhooks and drops the closed window so the next DataWindow access creates a fresh one.
        dataWindow.Closed -= DataWindow_Closed;
        dataWindow = null;
    }

    private void DataWindowReconcile_Closed(object sender, EventArgs e)
    {
        dataWindowReconcile.Closed -= DataWindowReconcile_Closed;
        dataWindowReconcile = null;
    }
}
