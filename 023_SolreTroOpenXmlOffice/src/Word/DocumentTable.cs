/*
 * Models a table as a collection of rows, plus a title, a header-row flag and six border slots,
 * with row and column counts derived from the rows.
 */
namespace SolreTro.OpenXml.Office.Word;

using System;
using System.Collections.Generic;
using System.Linq;

public class DocumentTable
{
    public Guid Id { get; } = Guid.NewGuid();

    public string TableTitle { get; set; }

    public bool TableHeaderRow { get; set; }

    /// <summary>
    /// Takes the largest NumberOfColumns set on any row rather than counting cells; with no rows,
    /// Max throws InvalidOperationException.
    /// </summary>
    public int NumberOfColumns => DocumentTableRows.Max(o => o.NumberOfColumns);

    public int NumberOfRows => DocumentTableRows.Count;

    public DocumentTableBorders DocumentTableBorders { get; set; } = new DocumentTableBorders();

    public ICollection<DocumentTableRow> DocumentTableRows { get; } = new List<DocumentTableRow>();

    /// <summary>
    /// All six slots receive the same instance, so a later change to that border's properties shows
    /// on every side.
    /// </summary>
    public void SetAllTableBorders(DocumentTableBorder documentTableBorder)
    {
        DocumentTableBorders.TopBorder = documentTableBorder;
        DocumentTableBorders.BottomBorder = documentTableBorder;
        DocumentTableBorders.LeftBorder = documentTableBorder;
        DocumentTableBorders.RightBorder = documentTableBorder;
        DocumentTableBorders.InsideHorizontalBorder = documentTableBorder;
        DocumentTableBorders.InsideVerticalBorder = documentTableBorder;
    }
}
