/*
 * Holds one border's style, size and color; the color is a System.Drawing color that defaults to
 * black.
 */
namespace SolreTro.OpenXml.Office.Word;

using System.Drawing;

public class DocumentTableBorder
{
    public DocumentTableBorderType DocumentTableBorderType { get; set; }

    public Color Color { get; set; } = Color.Black;

    public int Size { get; set; }
}
