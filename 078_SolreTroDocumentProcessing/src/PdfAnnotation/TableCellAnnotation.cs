/*
 * Represents one cell of an annotated table, located by 1-based row and column inside its owning
 * TableAnnotation, and produces that cell's text. An explicit Text value wins when it is set.
 * Otherwise the cell's text-location rectangles are gathered, taking into account merges with the
 * neighbouring cell in row-major order. Those rectangles are turned into a string and then
 * formatted according to the column setting's type. Neighbours are found by walking the table's
 * cell list, wrapping from the last column to column 1 of the next row.
 */
using SolreTro.DataTypes;
using SolreTro.Documents.Export;
using SolreTro.Documents.Pdf;
using SolreTro.Documents.Pdf.PdfAnnotation;
using SolreTro.Drawing;
using SolreTro.Extensions;
using System.Diagnostics.CodeAnalysis;
using GdPicture14;
using GdPicture14.Annotations;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SolreTro.DocumentProcessing.PdfAnnotation;

public class TableCellAnnotation : MultipleTextLocation
{
    public TableCellAnnotation(TableAnnotation tableAnnotation)
    {
        this.CellMerge = CellMerge.Default;
        TableAnnotation = tableAnnotation;
    }

    /// <summary>
    /// Empty when no rectangle is attached, so several unattached cells share the same Id.
    /// </summary>
    public Guid Id => AnnotationRectangle?.Guid ?? Guid.Empty;

    public int Row { get; set; }

    public int Column { get; set; }

    public string Text { get; set; }

    public TableColumnSetting TableColumnSetting { get; set; }

    public PdfAnnotationRectangle AnnotationRectangle { get; set; }

    public Annotation AnnotationFormatError { get; set; }

    public CellMerge CellMerge { get; set; }

    public TableAnnotation TableAnnotation { get; set; }

    public override string ToString()
    {
        return $"R:{Row} C:{Column} Text:{GetText()} Merge:{CellMerge.Description} Rects:{TextLocationDetailRects.Count}";
    }

    /// <summary>
    /// Finds the row-major successor. With 3 columns, R2 C3 steps to R3 C1 and R2 C1 steps to R2
    /// C2. The cell at (TotalRows, TotalColumns) gives null, and so does a position with no
    /// matching cell.
    /// </summary>
    public TableCellAnnotation GetNextTableCellAnnotation()
    {
        if (Column == TableAnnotation.TotalColumns)
        {
            if (Row == TableAnnotation.TotalRows)
            {
                return null;
            }

            return TableAnnotation.TableCellAnnotations.FirstOrDefault(o => o.Row == Row + 1 && o.Column == 1);
        }

        return TableAnnotation.TableCellAnnotations.FirstOrDefault(o => o.Row == Row && o.Column == Column + 1);
    }

    /// <summary>
    /// Mirrors GetNextTableCellAnnotation: R2 C1 steps back to R1 at column TotalColumns, and R1 C1
    /// gives null.
    /// </summary>
    public TableCellAnnotation GetPreviousTableCellAnnotation()
    {
        if (Row == 1 && Column == 1)
        {
            return null;
        }

        if (Column == 1)
        {
            return TableAnnotation.TableCellAnnotations.FirstOrDefault(o => o.Row == Row - 1 && o.Column == TableAnnotation.TotalColumns);
        }

        return TableAnnotation.TableCellAnnotations.FirstOrDefault(o => o.Row == Row && o.Column == Column - 1);
    }

    public override string GetText()
    {
        return this.GetText(true);
    }

    /// <summary>
    /// A cell with no column setting always passes. An empty or null Text falls back to the
    /// formatted text from GetText.
    /// </summary>
    public bool ValidFormat()
    {
        if (TableColumnSetting == null)
        {
            return true;
        }

        string text = this.Text;

        if (string.IsNullOrEmpty(text))
        {
            text = GetText();
        }

        return TableColumnSetting.ValidFormat(text);
    }

    /// <summary>
    /// An explicit Text, even an empty one, is returned as is and skips the rectangles and all
    /// formatting. A null list from GetCellTextLocationDetailRects makes the cell report empty
    /// text.
    /// </summary>
    public override string GetText(bool applyFormatting)
    {
        if (Text != null)
        {
            return Text;
        }

        var itemRects = this.GetCellTextLocationDetailRects();

        if (itemRects == null)
        {
            return string.Empty;
        }

        string value = Documents.Pdf.PdfUtility.GetText(itemRects, false);

        // Text that is unformatted or has no column setting is only trimmed, and column types not
        // listed in the switch are trimmed as well.
        if (TableColumnSetting == null || applyFormatting == false)
        {
            return value.Trim();
        }

        switch (TableColumnSetting.TableColumnType)
        {
            case TableColumnType.Text:
                return value.FormatText(TableColumnSetting.Format, TableColumnSetting.AllowSpaces);
            case TableColumnType.Date:
                return value.FormatDate(TableColumnSetting.Format, TableColumnSetting.AllowSpaces);
            case TableColumnType.Currency:
                return value.FormatCurrency(TableColumnSetting.Format);
            default:
                return value.Trim();
        }
    }

    /// <summary>
    /// Returns null when this cell has no merge but a neighbour merges into it, meaning the
    /// previous cell merges Right or the next cell merges Left. A Left-merged cell appends the
    /// previous cell's rectangles after its own, and a Right-merged cell appends the next cell's.
    /// Because ToList builds a new list, these additions never change any cell's own
    /// TextLocationDetailRects.
    /// </summary>
    public List<ITextLocationDetailRect> GetCellTextLocationDetailRects()
    { 
        var textLocationDetailRects = new List<ITextLocationDetailRect>();

        TableCellAnnotation nextTableCellAnnotation = this.GetNextTableCellAnnotation();

        TableCellAnnotation previousTableCellAnnotation = this.GetPreviousTableCellAnnotation();

        if (this.CellMerge.ProgrammaticId == CellMerge.NoneProgrammaticId)
        {

            if (previousTableCellAnnotation == null || previousTableCellAnnotation.CellMerge.ProgrammaticId != CellMerge.RightProgrammaticId)
            {

                if (nextTableCellAnnotation == null || nextTableCellAnnotation.CellMerge.ProgrammaticId != CellMerge.LeftProgrammaticId)
                {

                    textLocationDetailRects = this.TextLocationDetailRects.ToList();

                    return textLocationDetailRects;
                }
            }

            return null;
        }

        textLocationDetailRects = this.TextLocationDetailRects.ToList();

        if (this.CellMerge.ProgrammaticId == CellMerge.LeftProgrammaticId && previousTableCellAnnotation != null)
        {
            previousTableCellAnnotation.TextLocationDetailRects.ToList().ForEach(o => textLocationDetailRects.Add(o));
        }

        if (this.CellMerge.ProgrammaticId == CellMerge.RightProgrammaticId && nextTableCellAnnotation != null)
        {
            nextTableCellAnnotation.TextLocationDetailRects.ToList().ForEach(o => textLocationDetailRects.Add(o));
        }

        return textLocationDetailRects;

    }
}
