// Stand-in for Telerik UI for WPF's grid export to an .xlsx stream: the grid's workbook, written by the
// .xlsx format provider (which hands the file to DocumentFormat.OpenXml).
using System.IO;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;

namespace Telerik.Windows.Controls
{
    public static class GridViewXlsxExportExtensions
    {
        /// <summary>Writes the grid's rows (as <see cref="GridViewWorkbookExportExtensions.ExportToWorkbook"/> gives them) to the stream as .xlsx.</summary>
        public static void ExportToXlsx(this GridViewDataControl grid, Stream stream, GridViewDocumentExportOptions options)
        {
            new XlsxFormatProvider().Export(grid.ExportToWorkbook(options), stream);
        }
    }
}
