/*
 * Exports one or more grid controls to a file the user picks, then offers to open it. Each public
 * export method shows a save dialog and, only when it returns true, builds a workbook and writes
 * it through SaveWorkbook in the format given by the chosen extension. Once the file exists, it
 * calls OptionToOpenFile. A string Tag on a control becomes its worksheet name.
 * GetCombinedWorkbook can also be called alone to get one worksheet per control without any
 * dialog.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Microsoft.Win32;
using Telerik.Windows.Controls;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.Pdf;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.TextBased.Csv;
using Telerik.Windows.Documents.Spreadsheet.Model;
using SolreTro.IO;
using SolreTro.Windows.GridView.Properties;

namespace SolreTro.Windows.GridView;

public static class GridViewControlExtensions
{
    /// <summary>
    /// Handles exporting grid view to excel
    /// </summary>
    public static void ExportGridViewControl(this GridViewControl gridViewControl)
    {
        
        SaveFileDialog? dialog = SaveFile();

        // ShowDialog returns a nullable bool, and a cancelled or closed dialog gives false or
        // null, so nothing is built or written.
        if (dialog.ShowDialog() == true)
        {
            Workbook combinedWorkbook = gridViewControl.GetGridViewAsWorkbook();

            // Only a Tag that is a string renames the first sheet; any other Tag, or null, leaves
            // the name the workbook already has.
            if (gridViewControl.Tag as string is { } sheetName)
            {
                combinedWorkbook.Sheets[0].Name = sheetName;
            }

            SaveWorkbook(dialog, combinedWorkbook);

            // Confirms that writing produced a file before the user is offered to open it.
            if (File.Exists(dialog.FileName))
            {
                OptionToOpenFile(dialog.FileName);
            }

        }
        
        
        

    }

    public static void ExportGridViewControls(this IEnumerable<GridViewControl> gridViewControls)
    {
        SaveFileDialog? dialog = SaveFile();

        if (dialog.ShowDialog() == true)
        {
            // Each control becomes its own worksheet, in enumeration order.
            Workbook combinedWorkbook = GetCombinedWorkbook(gridViewControls);

            SaveWorkbook(dialog, combinedWorkbook);

            if (File.Exists(dialog.FileName))
            {
                OptionToOpenFile(dialog.FileName);
            }
        }
    }

    /// <summary>
    /// Adds a new worksheet for each control and copies that control's sheet content into it, so
    /// sheet order follows enumeration order; an empty sequence adds no worksheets.
    /// </summary>
    public static Workbook GetCombinedWorkbook(this IEnumerable<GridViewControl> gridViewControls)
    {
        Workbook combinedWorkbook = new();

        foreach (var gridView in gridViewControls)
        {
            Worksheet workSheet = combinedWorkbook.Worksheets.Add();
            workSheet.CopyFrom(gridView.GetGridViewAsWorkSheet());

            // Naming happens after CopyFrom, so the Tag name is the last one set on the sheet.
            if (gridView.Tag as string is { } sheetName)
            {
                workSheet.Name = sheetName;
            }
        }

        return combinedWorkbook;

    }

    /// <summary>
    /// The stream from OpenFile is disposed when the method returns, after the chosen provider has
    /// written to it.
    /// </summary>
    private static void SaveWorkbook(SaveFileDialog dialog, Workbook combinedWorkbook)
    {
        using var stream = dialog.OpenFile();

        // The extension picks the format and is compared in lower case, so ".XLSX" and ".xlsx"
        // match; the "All files" filter can yield any extension, e.g. "report.txt", which falls to
        // the default and gets xlsx content.
        switch (Path.GetExtension(dialog.FileName).ToLowerInvariant())
        {
            case ".xlsx":
                ExportToExcel(combinedWorkbook, stream);
                break;
            case ".csv":
                ExportToCsv(combinedWorkbook, stream);
                break;
            case ".pdf":
                ExportToPdf(combinedWorkbook, stream);
                break;
            default:
                ExportToExcel(combinedWorkbook, stream);
                break;
        }
    }

    private static void OptionToOpenFile(string fileName)
    {

        // Repeats the existence check so that a missing path shows no prompt.
        if (File.Exists(fileName))
        {
           
                DialogParameters dialogParameters = new()
                {
                    Content = Resources.DoYouWantToOpenTheNewlyCreatedFile,
                    Header = Resources.OpenFileText,
                    OkButtonContent = Resources.Yes,
                    CancelButtonContent = Resources.No
                };

                // The file is opened only from the Closed handler, after the user answers; a true
                // DialogResult means the Yes button was chosen.
                dialogParameters.Closed += (sender, args) =>
                {
                    if (args.DialogResult == true)
                    {
                        try
                        {
                            // The using declaration disposes the returned object at the end of the
                            // try block; a failure to open is shown in an alert carrying the
                            // exception message and is not thrown to the caller.
                            using var process = Shell.OpenFile(fileName);
                           
                        }
                        catch (Exception ex)
                        {
                            RadWindow.Alert(new DialogParameters()
                            {
                                Content = string.Format(Resources.CouldNotOpenTheFileMessage, ex.Message),
                                Header = Resources.ErrorOpeningFile,
                            });
                        }
                    }
                };
                // Shows the prompt; the Closed handler has to be attached before this call.
                RadWindow.Confirm(dialogParameters);
            
        }
    }

   



    private static void ExportToPdf(Workbook combinedWorkbook, Stream stream)
    {
        PdfFormatProvider pdfProvider = new();

        pdfProvider.Export(combinedWorkbook, stream);
    }

    private static void ExportToCsv(Workbook combinedWorkbook, Stream stream)
    {
        var csvProvider = new CsvFormatProvider();

        csvProvider.Export(combinedWorkbook, stream);
    }

    private static void ExportToExcel(Workbook combinedWorkbook, Stream stream)
    {
        XlsxFormatProvider provider = new();
        provider.Export(combinedWorkbook, stream);
    }

    /// <summary>
    /// FilterIndex is 1-based, so 1 selects the Excel filter; DefaultExt adds .xlsx when the user
    /// types a name without an extension.
    /// </summary>
    private static SaveFileDialog SaveFile()
    {
        return new()
        {
            DefaultExt = "xlsx",
            Filter = "Excel (*.xlsx)|*.xlsx|CSV (*.csv)|*.csv|PDF (*.pdf)|*.pdf|All files (*.*)|*.*",
            FilterIndex = 1
        };
    }
}
