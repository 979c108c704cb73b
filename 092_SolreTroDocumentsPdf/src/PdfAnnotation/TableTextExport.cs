/*
 * Holds one table's extracted cells as a two-dimensional array, alongside plain text, CSV and XML
 * renderings of the table.
 */
namespace SolreTro.Documents.Pdf.PdfAnnotation
{
    public class TableTextExport
    {
        public string[,] Array2D { get; set; }

        public string TableText { get; set; }

        public string TableTextCsv { get; set; }

        public string TableTextXml { get; set; }
    }
}
