/*
 * Holds one table cell's column position, width, text, and horizontal and vertical alignment, and
 * each instance receives a fresh Guid.
 */
namespace SolreTro.OpenXml.Office.Word;

using System;

public class DocumentTableCell
{
    public Guid Id { get; } = Guid.NewGuid();

    public int ColumnNumber { get; set; }

    public int Width { get; set; }

    public string? Text { get; set; }

    public DocumentJustificationValue DocumentJustificationValue { get; set; }

    public DocumentTableVerticalAlignmentValue DocumentTableVerticalAlignmentValue { get; set; }

    /// <summary>
    /// Returns a new cell with every settable value copied; the copy gets its own Id rather than
    /// sharing this cell's.
    /// </summary>
    public DocumentTableCell Copy()
    {
        return new DocumentTableCell
        {
            ColumnNumber = ColumnNumber,
            Width = Width,
            DocumentJustificationValue = DocumentJustificationValue,
            DocumentTableVerticalAlignmentValue = DocumentTableVerticalAlignmentValue,
            Text = Text
        };
    }
}
