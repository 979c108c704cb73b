/*
 * Represents one table row and its cells, with helpers that duplicate a row so that following rows
 * can be built from it.
 */
namespace SolreTro.OpenXml.Office.Word;

using System;
using System.Collections.Generic;

public class DocumentTableRow
{
    public Guid Id { get; } = Guid.NewGuid();
    /// <summary>
    /// Set by callers and not kept in step with DocumentTableCells; DocumentTable.NumberOfColumns
    /// reads this value.
    /// </summary>
    public int NumberOfColumns { get; set; }
    public int RowNumber { get; set; }
    public IList<DocumentTableCell> DocumentTableCells { get; } = new List<DocumentTableCell>();

    public DocumentTableRow Copy()
    {
        DocumentTableRow documentTableRow = new DocumentTableRow();
        documentTableRow.RowNumber = RowNumber;
        documentTableRow.NumberOfColumns = NumberOfColumns;
        foreach (DocumentTableCell documentTableCell in DocumentTableCells)
        {
            documentTableRow.DocumentTableCells.Add(documentTableCell.Copy());
        }
        return documentTableRow;
    }

    /// <summary>
    /// Makes a deep copy through Copy with RowNumber advanced by one; for example, row 3 gives row
    /// 4 with the same cell texts and column numbers.
    /// </summary>
    public DocumentTableRow NextRowCopy()
    {
        DocumentTableRow documentTableRow = Copy();
        documentTableRow.RowNumber = RowNumber + 1;
        return documentTableRow;
    }
}
