/*
 * Pairs a row index with the floating-point rectangle computed for it.
 */
using System.Drawing;

namespace SolreTro.Documents.Pdf;

public class CalculatedRow
{
    public RectangleF Rect { get; set; }

    public int Row { get; set; }
}
