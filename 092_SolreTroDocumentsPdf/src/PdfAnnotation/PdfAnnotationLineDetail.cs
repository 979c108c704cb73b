/*
 * Plain record of a line's page and its start and end coordinates, with flags that mark it as a
 * table column line or a table row line.
 */
namespace SolreTro.Documents.Pdf.PdfAnnotation
{
    public class PdfAnnotationLineDetail
    {
        public int PageNumber { get; set; }

        public float StartLeft { get; set; }

        public float StartTop { get; set; }

        public float EndLeft { get; set; }

        public float EndTop { get; set; }

        public bool TableColumn { get; set; }

        public bool TableRow { get; set; }
    }
}
