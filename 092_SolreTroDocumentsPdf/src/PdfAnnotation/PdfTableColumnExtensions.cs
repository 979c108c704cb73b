/*
 * Maps a rectangle to the number of the first column, in list order, whose bounds contain its
 * centre, or to -1 when none does.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace SolreTro.Documents.Pdf.PdfAnnotation
{
    public static class PdfTableColumnExtensions
    {
        public static int TableColumn(this IList<PdfTableColumn> pdfTableColumns, RectangleF rect)
        {
            foreach (var colItem in pdfTableColumns)
            {
                if (colItem.Contains(rect))
                {
                    return colItem.ColumnNumber;
                }
            }
            // An empty list also gives -1. When columns overlap, the one that comes first wins.
            return -1;
        }
    }
}
