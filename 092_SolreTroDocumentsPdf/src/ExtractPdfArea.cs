/*
 * Names an integer rectangle on one page of a given file.
 */
using System.Drawing;

namespace SolreTro.Documents.Pdf;

public class ExtractPdfArea
{
    public int PageNumber { get; set; }

    public Rectangle Rectangle { get; set; }

    public string FilePath { get; set; }
}
