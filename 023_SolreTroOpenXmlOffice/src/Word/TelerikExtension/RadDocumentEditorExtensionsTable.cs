/*
 * Builds Telerik RadDocument tables from two kinds of source data and passes each finished table
 * to the editor's InsertTable. One source is a DocumentTable model with borders, fixed cell widths
 * and mapped alignments. The other is a flat list of CellXml cells grouped into rows by their Row
 * number. The public methods only convert and insert; all layout is done in the private
 * converters. Border styles and alignments are translated through the Mapper exposed by
 * RadDocumentEditorExtensionsCitation.
 */
using SolreTro.OpenXml.Office.Excel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Media;
using Telerik.Windows.Documents.Layout;
using Telerik.Windows.Documents.Model;

#nullable disable
namespace SolreTro.OpenXml.Office.Word.TelerikExtension
{
    public static class RadDocumentEditorExtensionsTable
  {
    public static void InsertDocumentTable(
      this IDocumentEditor radDocumentEditor,
      DocumentTable documentTable)
    {
      radDocumentEditor.InsertTable(RadDocumentEditorExtensionsTable.ConvertToTable(documentTable));
    }

    public static void InsertTableFromCellXmls(
      this IDocumentEditor radDocumentEditor,
      List<CellXml> cellXmls)
    {
      // Null options mean no table style and no header formatting, so every cell gets a plain
      // span.
      radDocumentEditor.InsertTableFromCellXmls(cellXmls, null);
    }

    public static void InsertTableFromCellXmls(
      this IDocumentEditor radDocumentEditor,
      List<CellXml> cellXmls,
      TableOptions tableOptions)
    {
      radDocumentEditor.InsertTable(RadDocumentEditorExtensionsTable.ConvertToTable(cellXmls, tableOptions));
    }

    private static Telerik.Windows.Documents.Model.Table ConvertToTable(
      DocumentTable documentTable)
    {
      Telerik.Windows.Documents.Model.Table table = new Telerik.Windows.Documents.Model.Table();
      table.ApplyTableBorders(documentTable.DocumentTableBorders);
      table.ConvertTableRows(documentTable.DocumentTableRows);
      // Only the first row is marked, so that row is repeated at the top of each page when the
      // table breaks across pages.
      if (documentTable.TableHeaderRow)
        table.Rows.First.RepeatOnEveryPage = true;
      return table;
    }

    private static Telerik.Windows.Documents.Model.Table ConvertToTable(
      List<CellXml> cellXmls,
      TableOptions tableOptions)
    {
      Telerik.Windows.Documents.Model.Table table = new Telerik.Windows.Documents.Model.Table();
      if (tableOptions != null && !string.IsNullOrEmpty(tableOptions.StyleName))
        table.StyleName = tableOptions.StyleName;
      // Rows are numbered from 1 and the loop runs from 1 to maxRow inclusive. For example, rows
      // 1, 2 and 4 give four rows, with row 3 added with no cells. Max throws on an empty list.
      int maxRow = cellXmls.Max<CellXml>(o => o.Row);
      int rowEnd = maxRow + 1;
      for (int i = 1; i < rowEnd; ++i)
      {
        TableRow tableRow = new TableRow();
        // Columns are ordered as strings, not numbers: "AA" sorts before "B" and "10" before "9".
        // A missing column produces no cell, so rows can have different lengths.
        foreach (CellXml cellXml in cellXmls.Where<CellXml>(o => o.Row == i).OrderBy<CellXml, string>(o => o.Column))
        {
          TableCell tableCell = new TableCell();
          // A cell with an empty value is still added below, so later cells keep their position in
          // the row.
          if (!string.IsNullOrEmpty(cellXml.Value))
          {
            // The header span is constructed from tableOptions.TableHeaderRow before its text is
            // set, so only row 1 takes that formatting.
            if (i == 1 && tableOptions != null && tableOptions.TableHeaderRow != null)
            {
              Paragraph paragraph = new Paragraph();
              paragraph.TextAlignment = RadTextAlignment.Left;
              Span span = new Span(tableOptions.TableHeaderRow);
              span.Text = cellXml.Value;
              paragraph.Inlines.Add(span);
              tableCell.Blocks.Add(paragraph);
            }
            else
            {
              Paragraph paragraph = new Paragraph();
              paragraph.TextAlignment = RadTextAlignment.Left;
              Span span = new Span();
              span.Text = cellXml.Value;
              paragraph.Inlines.Add(span);
              tableCell.Blocks.Add(paragraph);
            }
          }
          tableRow.Cells.Add(tableCell);
        }
        table.AddRow(tableRow);
      }
      return table;
    }

    private static void ApplyTableBorders(
      this Telerik.Windows.Documents.Model.Table table,
      DocumentTableBorders documentTableBorder)
    {
      // The arguments follow the constructor's order: left, top, right, bottom, inside horizontal,
      // inside vertical. Reordering them would move borders to the wrong edges.
      TableBorders tableBorders = new TableBorders(RadDocumentEditorExtensionsTable.GetBorder(documentTableBorder.LeftBorder), RadDocumentEditorExtensionsTable.GetBorder(documentTableBorder.TopBorder), RadDocumentEditorExtensionsTable.GetBorder(documentTableBorder.RightBorder), RadDocumentEditorExtensionsTable.GetBorder(documentTableBorder.BottomBorder), RadDocumentEditorExtensionsTable.GetBorder(documentTableBorder.InsideHorizontalBorder), RadDocumentEditorExtensionsTable.GetBorder(documentTableBorder.InsideVerticalBorder));
      table.Borders = tableBorders;
    }

    private static Telerik.Windows.Documents.Model.Border GetBorder(
      DocumentTableBorder documentTableBorder)
    {
      System.Drawing.Color color = documentTableBorder.Color;
      // Copies alpha, red, green and blue one by one, converting the System.Drawing color into the
      // WPF Media color that Border expects.
      Color wpfColor = Color.FromArgb(color.A, color.R, color.G, color.B);
      return new Telerik.Windows.Documents.Model.Border((float) documentTableBorder.Size, RadDocumentEditorExtensionsCitation.Mapper.Map<BorderStyle>(documentTableBorder.DocumentTableBorderType), wpfColor);
    }

    private static void ConvertTableRows(
      this Telerik.Windows.Documents.Model.Table table,
      IEnumerable<DocumentTableRow> documentTableRows)
    {
      foreach (DocumentTableRow documentTableRow in documentTableRows)
      {
        TableRow tableRow = new TableRow();
        // Rows keep their enumeration order, while cells are sorted numerically by ColumnNumber.
        foreach (DocumentTableCell documentTableCell in documentTableRow.DocumentTableCells.OrderBy<DocumentTableCell, int>(o => o.ColumnNumber))
        {
          TableCell tableCell = new TableCell();
          // Width is applied as a fixed preferred width rather than a relative one.
          tableCell.PreferredWidth = new TableWidthUnit(TableWidthUnitType.Fixed, (double) documentTableCell.Width);
          tableCell.VerticalAlignment = RadDocumentEditorExtensionsCitation.Mapper.Map<RadVerticalAlignment>(documentTableCell.DocumentTableVerticalAlignmentValue);
          Paragraph paragraph = new Paragraph();
          // Each cell holds one left-or-mapped aligned paragraph containing a single span with the
          // cell's whole text.
          paragraph.TextAlignment = RadDocumentEditorExtensionsCitation.Mapper.Map<RadTextAlignment>(documentTableCell.DocumentJustificationValue);
          Span span = new Span();
          span.Text = documentTableCell.Text;
          paragraph.Inlines.Add(span);
          tableCell.Blocks.Add(paragraph);
          tableRow.Cells.Add(tableCell);
        }
        table.AddRow(tableRow);
      }
    }
  }
}
