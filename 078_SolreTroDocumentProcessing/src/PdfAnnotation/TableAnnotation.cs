/*
 * Models a table drawn on a PDF page as one GdPicture rectangle annotation divided by line
 * annotations for columns and rows, and turns the text inside it into a grid of strings. The first
 * column and first row have their own objects, and each divider line adds one more column or row,
 * numbered left to right or top to bottom. Text rectangles are placed into cells by their centre
 * point, and GetTableTextExport builds the grid from those cells. ApplyTableLogic guesses each
 * column's format by regex and, for bank statement documents, assigns statement parts to columns
 * and rows. SetAnnotationStorage writes table and divider state into annotation tags, and the
 * tag-text constructor reads it back by parsing seven pipe-separated fields.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using GdPicture14;
using SolreTro.Documents.Export;
using SolreTro.Documents.Pdf;
using SolreTro.Documents.Pdf.PdfAnnotation;
using SolreTro.Extensions;
using System;
using System.Xml.Linq;
using GdPicture14.Annotations;

namespace SolreTro.DocumentProcessing.PdfAnnotation
{
    /// <summary>
    /// Holds a table's outline, its divider lines and its cells. The divider lists hold only the
    /// extra lines, so n column dividers give n + 1 columns. In most lookups, column or row number
    /// k above 1 maps to the divider whose Number is k - 1.
    /// </summary>
    public class TableAnnotation
    {
        /// <summary>
        /// The first-column and first-row objects and the empty lists are created here so TagText
        /// and the count members work at once. AnnotationRectangleTable, PageNumber and
        /// TextLocationDetailRects are not set, and the caller must assign them before any geometry
        /// or export method runs.
        /// </summary>
        public TableAnnotation(PdfAnnotationManager pdfAnnotationManager)
        {
            this.PdfAnnotationManager = pdfAnnotationManager;
            this.TableColumnAnnotationFirstColumn = new TableColumnAnnotation(this);
            this.TableRowAnnotationFirstRow = new TableRowAnnotation(this);
            ResetTableAnnotation();
            // Id belongs to this table object and is separate from AnnotationId, which comes from
            // the rectangle annotation; LoadTagText can overwrite it.
            Id = System.Guid.NewGuid();
        }
        /// <summary>
        /// Restores a table from a stored tag. The chained constructor sets the defaults first, and
        /// LoadTagText then replaces the id, first column, first row, type and lock flags wherever
        /// the tag parses.
        /// </summary>
        public TableAnnotation(PdfAnnotationManager pdfAnnotationManager, PdfDocumentTextManager pdfDocumentTextManager, string tagText) : this(pdfAnnotationManager)
        {
            PdfDocumentTextManager = pdfDocumentTextManager;
            LoadTagText(tagText);
        }

        public PdfDocumentTextManager PdfDocumentTextManager { get; }

        public System.Guid Id { get; set; }


        /// <summary>
        /// Parses the rectangle annotation's Guid string. Guid.Empty is returned until a rectangle
        /// is assigned, and a string that is not a valid Guid makes the Guid constructor throw
        /// FormatException.
        /// </summary>
        public System.Guid AnnotationId
        {
            get
            {
                if (AnnotationRectangleTable != null)
                {
                    return new System.Guid(AnnotationRectangleTable.Guid);
                }

                return System.Guid.Empty;
            }
        }

        public int PageNumber { get; set; }

        public TableAnnotationType TableAnnotationType { get; set; }

        /// <summary>
        /// The table outline: its Guid becomes AnnotationId, and its bounds give the outer edges of
        /// every row, column and cell rectangle.
        /// </summary>
        public GdPicture14.Annotations.AnnotationRectangle AnnotationRectangleTable { get; set; }


        /// <summary>
        /// Table bounds captured by StoreRect. AdjustColumnHeightsToTable and
        /// AdjustRowWidthsToTable compare the current bounds with these to find how far the table
        /// moved.
        /// </summary>
        public RectangleF PreviousAnnotationRect { get; set; }

        /// <summary>
        /// Column divider lines only. Column 1 is TableColumnAnnotationFirstColumn, which is never
        /// part of this list.
        /// </summary>
        public IList<TableColumnAnnotation> TableColumnAnnotations { get; set; }

        public IList<TableRowAnnotation> TableRowAnnotations { get; set; }

        public IList<TableCellAnnotation> TableCellAnnotations { get; set; }

        /// <summary>
        /// Text rectangles found inside the table. GetTableTextExport enumerates them as
        /// TextLocationDetailRect, so the list must be non-null and hold that type when an export
        /// is built.
        /// </summary>
        public List<ITextLocationDetailRect> TextLocationDetailRects { get; set; }

        public PdfAnnotationManager PdfAnnotationManager { get; private set; }

        /// <summary>
        /// Object for column 1, kept outside TableColumnAnnotations. It carries that column's
        /// format, bank statement part and display text, and LoadTagText replaces it when a tag is
        /// parsed.
        /// </summary>
        public TableColumnAnnotation TableColumnAnnotationFirstColumn { get; set; }

        /// <summary>
        /// Row counterpart of TableColumnAnnotationFirstColumn; the row dividers themselves are in
        /// TableRowAnnotations.
        /// </summary>
        public TableRowAnnotation TableRowAnnotationFirstRow { get; set; }

        /// <summary>
        /// Backing field for LockTable. The setter pushes each change to the annotation manager
        /// through UpdateTableLock.
        /// </summary>
        private bool lockTable = false;
        public bool LockTable
        {
            get => lockTable;
            set
            {
                lockTable = value;
                UpdateTableLock();
            }
        }

        /// <summary>
        /// Both flags are written by TagText and restored by LoadTagText.
        /// </summary>
        public bool LockRows { get; set; } = false;
        public bool LockColumns { get; set; } = false;

        /// <summary>
        /// Dividers plus one, so 0 dividers give 1 column and 3 dividers give 4. GetColumn and
        /// GetColumnNumber scan exactly this many columns.
        /// </summary>
        public int TotalColumns => TableColumnAnnotations.Count + 1;

        public int TotalRows => TableRowAnnotations.Count + 1;

        /// <summary>
        /// Serialises the table as
        /// ';TableAnnotation|Id|firstColumnTag|firstRowTag|Type|LockRows|LockColumns'. LoadTagText
        /// accepts only text that splits into exactly these seven pipe-separated parts.
        /// </summary>
        public string TagText
        {
            get
            {
                string text = $";TableAnnotation|{Id}|{TableColumnAnnotationFirstColumn.TagText}|{TableRowAnnotationFirstRow.TagText}|{TableAnnotationType.ToString()}|{LockRows}|{LockColumns}";
                return text;
            }
        }

        /// <summary>
        /// Builds three text forms from Array2D in one pass and appends them to whatever TableText
        /// and TableTextCsv already hold. The tab-separated and CSV forms put a separator after
        /// every value, so each line ends with a trailing tab or comma followed by CRLF; the XML
        /// form is a separate tree. Null or empty cells become empty strings. For a one-row grid
        /// holding 'A' and null, TableText receives 'A', a tab, a tab and CRLF, and TableTextCsv
        /// receives EscapeCsv of 'A' and of an empty string, each followed by a comma.
        /// </summary>
        public static void AddAdditionalExports(TableTextExport tableTextExport)
        {
            XDocument tableExportXml = new XDocument();
            XElement rootElement = new XElement("root");
            tableExportXml.Add(rootElement);
            for (int row = 0; row < tableTextExport.Array2D.GetLength(0); row++)
            {
                // The row element holds its zero-based index as text, followed by its column
                // elements, for example <row>0<column>0<value>A</value></column></row>.
                XElement rowElement = new XElement("row", row);
                rootElement.Add(rowElement);
                for (int column = 0; column < tableTextExport.Array2D.GetLength(1); column++)
                {
                    string value = tableTextExport.Array2D[row, column];
                    if (string.IsNullOrEmpty(value))
                    {
                        value = string.Empty;
                    }
                    tableTextExport.TableText = tableTextExport.TableText + value + "\t";
                    tableTextExport.TableTextCsv = tableTextExport.TableTextCsv + SolreTro.IO.FileSearchResult.EscapeCsv(value) + ",";
                    XElement columnElement = new XElement("column", column);
                    columnElement.Add(new XElement("value", value));

                    rowElement.Add(columnElement);
                }
                tableTextExport.TableText = tableTextExport.TableText + "\r\n";
                tableTextExport.TableTextCsv = tableTextExport.TableTextCsv + "\r\n";
            }
            // The XML is serialised only after every row has been added, because
            // XDocument.ToString reflects the tree as it is at the moment of the call.
            tableTextExport.TableTextXml = tableExportXml.ToString();
        }

        /// <summary>
        /// Call this before the table is moved or resized, so the two Adjust methods can compute
        /// the shift from the stored bounds.
        /// </summary>
        public void StoreRect()
        {
            PreviousAnnotationRect = AnnotationRectangleTable.ConvertToRectangleF();
        }

        /// <summary>
        /// getColumn is one-based and valid from 1 to the grid width; any other value returns an
        /// empty list instead of throwing. Null and empty cells come back as empty strings, so the
        /// result has one entry per grid row. For example, a 5-row grid with getColumn 2 yields
        /// five strings read from array index 1.
        /// </summary>
        public static List<string> ColumnValues(int getColumn, TableTextExport tableTextExport)
        {
            List<string> columnValues = new List<string>();
            if (getColumn > 0 && getColumn < tableTextExport.Array2D.GetLength(1) + 1)
            {
                int nofRows = tableTextExport.Array2D.GetLength(0);
                for (int i = 0; i < nofRows; i++)
                {
                    string value = tableTextExport.Array2D.GetValue(i, getColumn - 1)?.ToString();
                    if (string.IsNullOrEmpty(value))
                    {
                        columnValues.Add(string.Empty);
                    }
                    else
                    {
                        columnValues.Add(value);
                    }
                }
            }

            return columnValues;
        }

        /// <summary>
        /// Replaces the divider and cell lists with new empty ones. The first-column and first-row
        /// objects are kept, so the table falls back to one column and one row.
        /// </summary>
        public void ResetTableAnnotation()
        {
            TableColumnAnnotations = new List<TableColumnAnnotation>();
            TableRowAnnotations = new List<TableRowAnnotation>();
            ResetTableCellAnnotation();
        }
        /// <summary>
        /// Only the cell list is cleared; GetTableTextExport rebuilds the cells from
        /// TextLocationDetailRects afterwards.
        /// </summary>
        public void ResetTableCellAnnotation()
        {
            TableCellAnnotations = new List<TableCellAnnotation>();
        }

        /// <summary>
        /// The new divider is appended but this method does not give it a Number. RenumberColumns
        /// has to run once its line is placed, because every column lookup here goes by Number.
        /// </summary>
        public TableColumnAnnotation CreateTableColumnAnnotation()
        {
            var tableColumnAnnotation = new TableColumnAnnotation(this);
            TableColumnAnnotations.Add(tableColumnAnnotation);
            return tableColumnAnnotation;
        }

        /// <summary>
        /// Like CreateTableColumnAnnotation, this method leaves numbering to RenumberRows, which
        /// every row lookup depends on.
        /// </summary>
        public TableRowAnnotation CreateTableRowAnnotation()
        {
            var tableRowAnnotation = new TableRowAnnotation(this);
            TableRowAnnotations.Add(tableRowAnnotation);
            return tableRowAnnotation;
        }

        /// <summary>
        /// Column rectangles come from the table bounds and the divider lines. Column 1 runs from
        /// the table's left edge to divider 1, and the last column runs from divider column-1 to
        /// the table's right edge. Any middle column is delegated to the divider whose Number
        /// equals the column. With the table at left 1.0, width 6.0 and dividers at 3.0 and 5.0,
        /// column 1 spans 1.0 to 3.0 and column 3 spans 5.0 to 7.0. Dividers must be numbered 1 to
        /// n first; a missing Number yields null and a NullReferenceException.
        /// </summary>
        public RectangleF GetColumnRect(int column)
        {
            if (column == 1 && TotalColumns == 1) //only 1 column remaining, let it take the entire table
            {
                return AnnotationRectangleTable.ConvertToRectangleF();
            }
            else if (column == 1)
            {
                var tableColumnAnnotation = TableColumnAnnotations.FirstOrDefault(o => o.Number == 1);
                float left = AnnotationRectangleTable.LeftBound();
                float top = AnnotationRectangleTable.TopBound();
                // The width is the distance from the table's left edge to the first divider's left
                // bound.
                float width = tableColumnAnnotation.AnnotationLine.LeftBound() - AnnotationRectangleTable.LeftBound();
                float height = AnnotationRectangleTable.Height;
                return new RectangleF(left, top, width, height);
            }
            else if (TotalColumns == column)
            {
                var tableColumnAnnotation = TableColumnAnnotations.FirstOrDefault(o => o.Number == (column - 1));
                float left = tableColumnAnnotation.AnnotationLine.LeftBound();
                float top = AnnotationRectangleTable.TopBound();
                // The right edge is the table's left plus its width, so the last column takes
                // everything to the right of the final divider.
                float width = (AnnotationRectangleTable.LeftBound() + AnnotationRectangleTable.Width) - left;
                float height = AnnotationRectangleTable.Height;
                return new RectangleF(left, top, width, height);
            }
            else
            {
                var tableColumnAnnotation = TableColumnAnnotations.FirstOrDefault(o => o.Number == column);
                return tableColumnAnnotation.GetRect();
            }
        }

        /// <summary>
        /// Row rectangles follow the column rules vertically, with one difference: there is no
        /// separate first-row branch. When dividers exist, row 1 comes from the divider numbered 1,
        /// like any other row that is not last, and the last row spans from divider row-1 down to
        /// the table's bottom edge.
        /// </summary>
        public RectangleF GetRowRect(int row)
        {
            if (row == 1 && TotalRows == 1) //only 1 row remaining, let it take the entire table
            {
                return AnnotationRectangleTable.ConvertToRectangleF();
            }
            else if (TotalRows == row)
            {
                var tableRowAnnotation = TableRowAnnotations.FirstOrDefault(o => o.Number == (row - 1));
                float left = AnnotationRectangleTable.LeftBound();
                float top = tableRowAnnotation.AnnotationLine.TopBound();
                float width = AnnotationRectangleTable.Width;
                // The height is the table's bottom minus the last divider's top; for example,
                // table top 2.0, height 8.0 and last divider at 9.0 give a last row 1.0 high.
                float height = (AnnotationRectangleTable.TopBound() + AnnotationRectangleTable.Height) - top;
                return new RectangleF(left, top, width, height);
            }
            else
            {
                var tableRowAnnotation = TableRowAnnotations.FirstOrDefault(o => o.Number == row);
                return tableRowAnnotation.GetRectF();
            }
        }

        /// <summary>
        /// RectangleF.Intersect returns RectangleF.Empty when the row band and column band do not
        /// overlap, and AddEmptyTableCellAnnotation relies on that to skip such cells.
        /// </summary>
        public RectangleF GetCellRect(int row, int column)
        {
            RectangleF rectF = RectangleF.Intersect(GetRowRect(row), GetColumnRect(column));
            return rectF;
        }


        /// <summary>
        /// Column 1 reads the part from the first-column object, and any other column reads it from
        /// the divider numbered column-1. Null is returned when that divider does not exist.
        /// </summary>
        public PdfBankStatementPart GetBankStatementTypePart(int column)
        {
            if (column == 1)
            {
                return TableColumnAnnotationFirstColumn?.BankStatementPart;

            }
            else
            {
                var tableColumnAnnotation = TableColumnAnnotations.FirstOrDefault(o => o.Number == (column - 1));
                return tableColumnAnnotation?.BankStatementPart;
            }
        }

        /// <summary>
        /// Column 1 is the first-column object; column k above 1 is the divider numbered k-1, which
        /// also forms that column's left edge in GetColumnRect.
        /// </summary>
        public TableColumnAnnotation GetTableColumnAnnotation(int column)
        {
            if (column == 1)
            {
                return TableColumnAnnotationFirstColumn;
            }
            else
            {
                return TableColumnAnnotations.FirstOrDefault(o => o.Number == (column - 1));
            }
        }

        /// <summary>
        /// Returns a new list of the dividers plus the first column, ordered by Number, so callers
        /// can change the list without touching TableColumnAnnotations.
        /// </summary>
        public ICollection<TableColumnAnnotation> GetTableColumnAnnotations()
        {
            var list = TableColumnAnnotations.ToList();
            list.Add(TableColumnAnnotationFirstColumn);
            return list.OrderBy(o => o.Number).ToList();
        }
        /// <summary>
        /// Matches on ProgrammaticId and checks the first column before the dividers. When several
        /// columns share a part the first match wins, and null is returned when none matches.
        /// </summary>
        public TableColumnAnnotation GetTableColumnAnnotation(PdfBankStatementPart bankStatementPart)
        {
            if (TableColumnAnnotationFirstColumn != null && TableColumnAnnotationFirstColumn.BankStatementPart.ProgrammaticId == bankStatementPart.ProgrammaticId)
            {
                return TableColumnAnnotationFirstColumn;
            }
            return TableColumnAnnotations.FirstOrDefault(o => o.BankStatementPart.ProgrammaticId == bankStatementPart.ProgrammaticId);
        }

        /// <summary>
        /// Sets the user-defined format flag on every column. ApplyTableLogic re-detects the format
        /// only for columns whose flag is false or whose setting is null.
        /// </summary>
        public void SetAllColumnFormatSetByUser(bool setByUser)
        {
            if (TableColumnAnnotationFirstColumn != null)
            {
                TableColumnAnnotationFirstColumn.UserDefinedTableColumnSetting = setByUser;
            }
            foreach (var tableColumnAnnotation in TableColumnAnnotations)
            {
                tableColumnAnnotation.UserDefinedTableColumnSetting = setByUser;
            }
        }

        /// <summary>
        /// Sets the user-defined part flag on every column. DeterminePossibleColumns assigns parts
        /// automatically only where this flag is false.
        /// </summary>
        public void SetAllColumnPartSetByUser(bool setByUser)
        {
            if (TableColumnAnnotationFirstColumn != null)
            {
                TableColumnAnnotationFirstColumn.UserDefinedBankStatementPart = setByUser;
            }
            foreach (var tableColumnAnnotation in TableColumnAnnotations)
            {
                tableColumnAnnotation.UserDefinedBankStatementPart = setByUser;
            }
        }

        /// <summary>
        /// Row 1 is the first-row object; row k above 1 is the divider numbered k-1.
        /// </summary>
        public TableRowAnnotation GetTableRowAnnotation(int row)
        {
            if (row == 1)
            {
                return TableRowAnnotationFirstRow;
            }
            else
            {
                return TableRowAnnotations.FirstOrDefault(o => o.Number == (row - 1));
            }
        }

        /// <summary>
        /// Returns null when the column has no annotation, for example column 5 of a 4-column
        /// table.
        /// </summary>
        public TableColumnSetting GetTableColumnSetting(int column)
        {
            TableColumnAnnotation tableColumnAnnotation = GetTableColumnAnnotation(column);
            return tableColumnAnnotation?.TableColumnSetting;
        }

        /// <summary>
        /// Tests the centre of the line's bounding rectangle. A line that sticks out of the table
        /// therefore still counts as inside when its midpoint lies within the table.
        /// </summary>
        public bool AnnotationLinkWithinTable(GdPicture14.Annotations.AnnotationLine annotationLine)
        {
            return AnnotationRectangleTable.ConvertToRectangleF().Contains(annotationLine.ConvertToRectangleF().Center());
        }

        /// <summary>
        /// Rebuilds the full export with formatting applied and no label row or column, then reads
        /// one-based column getColumn from it. resetCells is passed through, so true clears the
        /// existing cells first.
        /// </summary>
        public List<string> ColumnValues(int getColumn, bool resetCells)
        {
            return ColumnValues(getColumn, GetTableTextExport(false, false, resetCells));
        }

        /// <summary>
        /// Counts the dividers, plus the first column, whose setting has the given type; columns
        /// without a setting are not counted.
        /// </summary>
        public int ColumnTypes(TableColumnType tableColumnType)
        {
            int columnTypes = TableColumnAnnotations.Count(o => o.TableColumnSetting?.TableColumnType == tableColumnType);
            columnTypes = columnTypes + (TableColumnAnnotationFirstColumn?.TableColumnSetting?.TableColumnType == tableColumnType ? 1 : 0);
            return columnTypes;
        }

        /// <summary>
        /// This overload applies cell formatting.
        /// </summary>
        public TableTextExport GetTableTextExport(bool definedRowsColumns, bool addAdditionalFormats, bool resetCells)
        {
            return GetTableTextExport(definedRowsColumns, addAdditionalFormats, resetCells, true);
        }
        /// <summary>
        /// Builds the string grid in four steps: cells are optionally cleared through the manager,
        /// every text rectangle is placed into its cell, empty cells are added for positions with
        /// no text, and each cell's text is copied into Array2D. Cell Row and Column are one-based.
        /// Without labels they shift down by one into the zero-based array. With definedRowsColumns
        /// both dimensions grow by one, so row 0 and column 0 hold the labels.
        /// </summary>
        public TableTextExport GetTableTextExport(bool definedRowsColumns, bool addAdditionalFormats, bool resetCells, bool applyFormatting)
        {
            if (resetCells)
            {
                PdfAnnotationManager.DeleteTableAnnotationCells(this);
            }

            // Each text rectangle lands in the cell under its centre point. AddTableCellAnnotation
            // drops rectangles whose centre falls outside every row or column.
            foreach (TextLocationDetailRect textLocationDetailRect in TextLocationDetailRects)
            {
                AddTableCellAnnotation(textLocationDetailRect);
            }



            // Visits every one-based row and column pair so that positions without text still get
            // a cell with a rectangle and a column setting. Pairs whose row and column rectangles
            // do not overlap are left without a cell.
            for (int j = 1; j < TotalColumns + 1; j++)
            {
                for (int i = 1; i < TotalRows + 1; i++)
                {
                    TableCellAnnotation tableCellAnnotation = GetTableCellAnnotation(i, j);
                    if (tableCellAnnotation == null)
                    {
                        AddEmptyTableCellAnnotation(i, j);
                    }
                }
            }

            TableTextExport tableTextExport = new TableTextExport();

            bool extraColumn = false;
            bool extraRow = false;
            // definedRowsColumns turns the label row and the label column on together.
            if (definedRowsColumns)
            {
                extraColumn = true;
                extraRow = true;
            }
            int column = extraColumn ? TotalColumns + 1 : TotalColumns;
            int row = extraRow ? TotalRows + 1 : TotalRows;

            // The array is sized rows by columns; with 3 columns, 4 rows and labels it is
            // string[5, 4].
            tableTextExport.Array2D = new string[row, column];
            foreach (TableCellAnnotation tableCellAnnotation in TableCellAnnotations)
            {
                // Without labels, the cell at Row 1, Column 1 goes to [0,0]. With labels it stays
                // at [1,1], leaving index 0 free for the labels.
                int rowValue = tableCellAnnotation.Row - (extraRow ? 0 : 1);
                int columnValue = tableCellAnnotation.Column - (extraColumn ? 0 : 1);
                // Any stored cell whose Row or Column exceeds the current row or column totals
                // stops the export with an InvalidOperationException.
                if (rowValue < tableTextExport.Array2D.GetLength(0) && columnValue < tableTextExport.Array2D.GetLength(1))
                {
                    tableTextExport.Array2D.SetValue(tableCellAnnotation.GetText(applyFormatting), rowValue, columnValue);
                }
                else
                {
                    throw new InvalidOperationException("The defined columns and rows are outside the range of table values.");
                }
            }

            // The label column at index 0 receives each row's bank statement part description. The
            // first row goes to index 1 and the row divider numbered n goes to index n+1, matching
            // where that row's cells were placed.
            if (extraRow)
            {
                if (extraColumn)
                {
                    // The top-left corner holds the TypeText resource string as the heading of the
                    // label column.
                    tableTextExport.Array2D.SetValue(SolreTro.DocumentProcessing.Properties.Resources.TypeText, 0, 0);
                }

                tableTextExport.Array2D.SetValue(TableRowAnnotationFirstRow.BankStatementPart.Description, extraColumn ? 1 : 0, 0);
                foreach (var tableRowAnnotation in TableRowAnnotations)
                {
                    tableTextExport.Array2D.SetValue(tableRowAnnotation.BankStatementPart.Description, tableRowAnnotation.Number + (extraColumn ? 1 : 2), 0);
                }
            }
            // The label row at index 0 receives each column's Display text. The first column goes
            // to index 1 and the divider numbered n goes to index n+1, so two dividers fill [0,1],
            // [0,2] and [0,3].
            if (extraColumn)
            {
                tableTextExport.Array2D.SetValue(TableColumnAnnotationFirstColumn.Display, 0, extraRow ? 1 : 0);
                foreach (var tableColumnAnnotation in TableColumnAnnotations)
                {
                    tableTextExport.Array2D.SetValue(tableColumnAnnotation.Display, 0, tableColumnAnnotation.Number + (extraRow ? 1 : 2));
                }
            }

            // The tab, CSV and XML forms are built only on request; otherwise only Array2D is
            // filled.
            if (addAdditionalFormats)
            {
                AddAdditionalExports(tableTextExport);
            }

            return tableTextExport;
        }

        /// <summary>
        /// Row or column 0 means outside the table in this class, so such positions are ignored. An
        /// existing cell is left untouched. Otherwise a new cell is created whose only text
        /// rectangle is the cell's own bounds on this table's page, and it gets the column's
        /// current setting.
        /// </summary>
        public void AddEmptyTableCellAnnotation(int row, int column)
        {
            if (row == 0 || column == 0)
            {
                return;
            }
            TableCellAnnotation tableCellAnnotation = GetTableCellAnnotation(row, column);
            if (tableCellAnnotation == null)
            {
                RectangleF rectInches = GetCellRect(row, column);
                if (!rectInches.IsEmpty)
                {
                    TextLocationDetailRect textLocationDetailRect = new TextLocationDetailRect { RectInches = rectInches, PageNumber = PageNumber };
                    tableCellAnnotation = new TableCellAnnotation(this) { Column = column, Row = row };
                    TableCellAnnotations.Add(tableCellAnnotation);
                    tableCellAnnotation.TextLocationDetailRects.Add(textLocationDetailRect);
                    tableCellAnnotation.TableColumnSetting = GetTableColumnSetting(column);
                }
            }
        }

        /// <summary>
        /// Detects each column's format from its unformatted text. Only columns whose format the
        /// user did not set, or that have no setting, are changed. For those, the regex settings
        /// are tried in list order and the first one matching any value wins, with
        /// TableColumnSettingTextWithSpaces as the fallback. Settings are stored with userSet
        /// false, so a later run can change them again.
        /// </summary>
        public void ApplyTableLogic(bool resetCells)
        {
            // applyFormatting is false, so the regexes test the raw cell text rather than text
            // formatted by the column's current setting.
            TableTextExport tableTextExportCheck = GetTableTextExport(false, false, resetCells, false);

            // The grid width equals TotalColumns here because no label column is requested.
            int nofColumns = tableTextExportCheck.Array2D.GetLength(1);
            for (int j = 0; j < nofColumns; j++)
            {
                int column = j + 1;
                TableColumnAnnotation tableColumnAnnotation = GetTableColumnAnnotation(column);
                if (tableColumnAnnotation != null)
                {
                    //if user did not set it do:
                    if (!tableColumnAnnotation.UserDefinedTableColumnSetting || tableColumnAnnotation.TableColumnSetting == null)
                    {
                        bool tableColumnFormatFound = false;
                        // Empty cells appear in this list as empty strings alongside the real
                        // values.
                        List<string> stringValues = ColumnValues(column, tableTextExportCheck);
                        if (stringValues != null)
                        {
                            foreach (TableColumnSetting tableColumnSettingChk in TableColumnSetting.TableColumnSettingsRegex)
                            {
                                Regex myRegex = new Regex(tableColumnSettingChk.RegexString);
                                List<string> valuesToCheck;
                                // A positive MaxLookupLength limits the test to values shorter
                                // than it; with 11, a 10-character value is tested and an
                                // 11-character one is skipped. Zero or less tests every value.
                                if (tableColumnSettingChk.MaxLookupLength > 0)
                                {
                                    valuesToCheck = stringValues.Where(o => o.Length < tableColumnSettingChk.MaxLookupLength).ToList();
                                    if (valuesToCheck == null)
                                    {
                                        valuesToCheck = new List<string>();
                                    }
                                }
                                else
                                {
                                    valuesToCheck = stringValues;
                                }
                                // One matching value is enough to pick the setting, and break
                                // stops later settings in the list from replacing it.
                                if (valuesToCheck.Any(o => myRegex.IsMatch(o)))
                                {
                                    tableColumnFormatFound = true;
                                    // When the chosen setting has the Currency type,
                                    // SetColumnSetting may also default unassigned rows to
                                    // WithdrawalItem.
                                    SetColumnSetting(tableColumnSettingChk, column);
                                    break;
                                }
                            }
                        }
                        //because we can not determine what it is set it to TableColumnSettingTextWithSpaces
                        if (!tableColumnFormatFound)
                        {
                            SetColumnSetting(TableColumnSetting.TableColumnSettingTextWithSpaces, column);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Assigns bank statement parts first to columns and then to rows, based on the detected
        /// column types. Nothing happens for a null or Undefined document type, and columns are
        /// visited only when the type is a bank statement format. Column order matters because the
        /// date and currency counters carry across columns from left to right.
        /// </summary>
        internal void DeterminePossibleColumns(TableTextExport tableTextExportCheck, PdfDocumentType pdfDocumentType)
        {
            if (pdfDocumentType != null && pdfDocumentType != PdfDocumentType.Undefined)
            {
                int nofColumns = tableTextExportCheck.Array2D.GetLength(1);
                int dateColumns = 0;
                // Counted once before the loop from the settings that ApplyTableLogic detected.
                // SetColumnPart later replaces a column's setting with its part default, but that
                // cannot change this count.
                int nofCurrencyColumns = ColumnTypes(TableColumnType.Currency);
                int currencyColumns = 0;

                for (int j = 0; j < nofColumns; j++)
                {
                    int column = j + 1;
                    if (PdfDocumentType.IsBankStatementFormat(pdfDocumentType))
                    {
                        TableColumnAnnotation tableColumnAnnotation = GetTableColumnAnnotation(column);
                        if (tableColumnAnnotation != null)
                        {
                            TableColumnSetting tableColumnSetting = tableColumnAnnotation.TableColumnSetting;

                            if (tableColumnSetting != null)
                            {
                                // Columns whose part the user chose keep it. With two or fewer
                                // columns, only a date column is changed here, and it becomes
                                // Description.
                                if (!tableColumnAnnotation.UserDefinedBankStatementPart)
                                {
                                    //if more than 2 would need to set all the columns
                                    if (nofColumns > 2)
                                    {
                                        BankStatementMoreThan2Columns(tableTextExportCheck, ref dateColumns, nofCurrencyColumns, ref currencyColumns, column, tableColumnSetting);
                                    }
                                    else if (tableColumnSetting?.TableColumnType == TableColumnType.Date)
                                    {
                                        SetColumnPart(PdfBankStatementPart.GetBankStatementPart(PdfBankStatementPart.DescriptionProgrammaticId), column, false);
                                    }
                                }
                                else if (tableColumnSetting.TableColumnType == TableColumnType.Date)
                                {
                                    dateColumns++;
                                }

                                // This runs for user-set and automatic columns alike, but
                                // BankStatement2Columns acts only on column 2.
                                if (nofColumns == 2) //if 2 are set
                                {
                                    BankStatement2Columns(tableTextExportCheck, column, tableColumnSetting);
                                }
                            }
                        }
                    }
                }

                // Row detection needs an item description column and an amount column, so it runs
                // only for tables with more than two columns.
                if (PdfDocumentType.IsBankStatementFormat(pdfDocumentType) && nofColumns > 2)
                {
                    //rows
                    DeterminePossibleBankStatementRows(tableTextExportCheck);
                }
            }
        }
        /// <summary>
        /// Classifies each row from its description and amount cells, using the lookups of the
        /// Transaction area, and leaves rows set by the user alone. An empty amount marks the row
        /// Skip. When the description is present, the first lookup whose value appears in it,
        /// ignoring case, sets the part, and WithdrawalItem is used when none matches. A row with
        /// an amount but no description is left unchanged.
        /// </summary>
        private void DeterminePossibleBankStatementRows(TableTextExport tableTextExportCheck)
        {
            //set rows
            var withdrawalDepositLookups = PdfBankStatementPart.BankStatementPartLookupArea(PdfBankStatementPartArea.Transaction);
            if (withdrawalDepositLookups != null)
            {

                TableColumnAnnotation tableColumnDescription = GetTableColumnAnnotation(PdfBankStatementPart.GetBankStatementPart(PdfBankStatementPart.ItemDescriptionProgrammaticId));
                TableColumnAnnotation tableColumnAmount = GetTableColumnAnnotation(PdfBankStatementPart.GetBankStatementPart(PdfBankStatementPart.AmountProgrammaticId));
                if (tableColumnDescription != null && tableColumnAmount != null)
                {

                    int nofRows = tableTextExportCheck.Array2D.GetLength(0);
                    for (int i = 0; i < nofRows; i++)
                    {
                        // Grid index i is row i+1; GetTableRowAnnotation maps row 1 to the
                        // first-row object.
                        int row = i + 1;
                        TableRowAnnotation tableRowAnnotation = GetTableRowAnnotation(row);
                        if (tableRowAnnotation != null && !tableRowAnnotation.UserDefinedBankStatementPart)
                        {
                            // A divider numbered n is column n+1, which sits at grid index n, so
                            // Number serves directly as the zero-based array index here.
                            string descriptionValue = tableTextExportCheck.Array2D.GetValue(i, tableColumnDescription.Number)?.ToString();
                            string amountValue = tableTextExportCheck.Array2D.GetValue(i, tableColumnAmount.Number)?.ToString();
                            if (string.IsNullOrEmpty(amountValue))
                            {
                                SetRowPart(PdfBankStatementPart.Skip, row, false);
                            }
                            else if (!string.IsNullOrEmpty(descriptionValue))
                            {
                                bool bankStatementPartSet = false;
                                foreach (PdfBankStatementPartLookup pdfBankStatementPartLookup in withdrawalDepositLookups)
                                {
                                    // Matching is a case-insensitive substring test; a lookup
                                    // 'DEP' would match the description 'Deposit ref 12'.
                                    if (descriptionValue.ToUpperInvariant().Contains(pdfBankStatementPartLookup.LookupValue.ToUpperInvariant()))
                                    {
                                        SetRowPart(pdfBankStatementPartLookup.BankStatementPart, row, false);
                                        bankStatementPartSet = true;
                                        break;
                                    }
                                }
                                if (!bankStatementPartSet)
                                {
                                    SetRowPart(PdfBankStatementPart.WithdrawalItem, row, false);
                                }
                            }
                        }
                    }
                }
            }
        }



        /// <summary>
        /// In a two-column table only column 2 drives the work. A Currency column becomes Amount
        /// and rows are matched against WithdrawalDeposit lookups. A Text column becomes
        /// Description and rows use ItemDescription lookups. Any other type sets nothing. Rows set
        /// by the user are kept, and a row with either cell empty is marked Skip. Otherwise the
        /// first lookup found in the first column's text, ignoring case, sets the row part, and a
        /// row with no match keeps its current part.
        /// </summary>
        private void BankStatement2Columns(TableTextExport tableTextExportCheck, int column, TableColumnSetting tableColumnSetting)
        {
            if (column == 2)
            {
                IReadOnlyList<PdfBankStatementPartLookup> pdfBankStatementPartLookups = null;
                if (tableColumnSetting.TableColumnType == TableColumnType.Currency)
                {
                    SetColumnPart(PdfBankStatementPart.GetBankStatementPart(PdfBankStatementPart.AmountProgrammaticId), column, false);
                    pdfBankStatementPartLookups = PdfBankStatementPart.BankStatementPartLookupArea(PdfBankStatementPartArea.WithdrawalDeposit);
                }
                else if (tableColumnSetting.TableColumnType == TableColumnType.Text)
                {
                    SetColumnPart(PdfBankStatementPart.GetBankStatementPart(PdfBankStatementPart.DescriptionProgrammaticId), column, false);
                    pdfBankStatementPartLookups = PdfBankStatementPart.BankStatementPartLookupArea(PdfBankStatementPartArea.ItemDescription);
                }
                if (pdfBankStatementPartLookups != null)
                {
                    int totalRows = tableTextExportCheck.Array2D.GetLength(0);
                    for (int i = 0; i < totalRows; i++)
                    {
                        int row = i + 1;
                        TableRowAnnotation tableRowAnnotation = GetTableRowAnnotation(row);
                        if (tableRowAnnotation != null && !tableRowAnnotation.UserDefinedBankStatementPart)
                        {
                            // Grid indexes 0 and 1 are read directly; they are columns 1 and 2
                            // because this grid has no label column.
                            string firstColumnValue = tableTextExportCheck.Array2D.GetValue(i, 0)?.ToString();
                            string secondColumnValue = tableTextExportCheck.Array2D.GetValue(i, 1)?.ToString();
                            if (string.IsNullOrEmpty(firstColumnValue) || string.IsNullOrEmpty(secondColumnValue))
                            {
                                SetRowPart(PdfBankStatementPart.Skip, row, false);
                            }
                            else
                            {
                                foreach (PdfBankStatementPartLookup pdfBankStatementPartLookup in pdfBankStatementPartLookups)
                                {
                                    if (firstColumnValue.ToUpperInvariant().Contains(pdfBankStatementPartLookup.LookupValue.ToUpperInvariant()))
                                    {
                                        SetRowPart(pdfBankStatementPartLookup.BankStatementPart, row, false);
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Chooses a column's part from its type and from the counters carried across columns.
        /// Date: the first becomes ClearedDate, the second TransactionDate, and later ones are
        /// counted but not set. Currency: with more than one in the table, the first becomes
        /// DepositAmount and each later one WithdrawalAmount; otherwise the single one becomes
        /// Amount. Text: a longest value under 6 characters means CheckNumber, otherwise
        /// ItemDescription. Date, Date, Text, Currency, Currency thus gives ClearedDate,
        /// TransactionDate, CheckNumber or ItemDescription, DepositAmount, WithdrawalAmount.
        /// </summary>
        private void BankStatementMoreThan2Columns(TableTextExport tableTextExportCheck, ref int dateColumns, int totalCurrencyColumns, ref int currencyColumns, int column, TableColumnSetting tableColumnSetting)
        {
            if (tableColumnSetting != null)
            {
                if (tableColumnSetting.TableColumnType == TableColumnType.Date)
                {
                    if (dateColumns == 0)
                    {
                        SetColumnPart(PdfBankStatementPart.GetBankStatementPart(PdfBankStatementPart.ClearedDateProgrammaticId), column, false);
                    }
                    else if (dateColumns == 1)
                    {
                        SetColumnPart(PdfBankStatementPart.GetBankStatementPart(PdfBankStatementPart.TransactionDateProgrammaticId), column, false);
                    }
                    dateColumns++;
                }
                else if (tableColumnSetting.TableColumnType == TableColumnType.Currency)
                {
                    if (totalCurrencyColumns > 1)
                    {
                        if (currencyColumns == 0)
                        {
                            SetColumnPart(PdfBankStatementPart.GetBankStatementPart(PdfBankStatementPart.DepositAmountProgrammaticId), column, false);
                        }
                        else
                        {
                            SetColumnPart(PdfBankStatementPart.GetBankStatementPart(PdfBankStatementPart.WithdrawalAmountProgrammaticId), column, false);
                        }
                    }
                    else
                    {
                        SetColumnPart(PdfBankStatementPart.GetBankStatementPart(PdfBankStatementPart.AmountProgrammaticId), column, false);
                    }
                    currencyColumns++;
                }
                else if (tableColumnSetting.TableColumnType == TableColumnType.Text)
                {
                    List<string> columnValues = ColumnValues(column, tableTextExportCheck);
                    // Empty cells count as length 0; values '1001', '' and '1002' give 4, which is
                    // below 6, so the column is taken as check numbers.
                    int maxValue = columnValues.Max(s => s.Length);
                    if (maxValue < 6)
                    {
                        SetColumnPart(PdfBankStatementPart.GetBankStatementPart(PdfBankStatementPart.CheckNumberProgrammaticId), column, false);
                    }
                    else
                    {
                        SetColumnPart(PdfBankStatementPart.GetBankStatementPart(PdfBankStatementPart.ItemDescriptionProgrammaticId), column, false);
                    }
                }
            }
        }


        /// <summary>
        /// Places one text rectangle into the cell under its centre point. GetColumnNumber and
        /// GetRowNumber return 0 when the centre is outside every column or row, and such
        /// rectangles are ignored. The cell is created on first use, its column setting is
        /// refreshed on each call, and a rectangle whose Guid is already in the cell is not added
        /// again. Repeated exports over the same TextLocationDetailRects therefore do not duplicate
        /// text.
        /// </summary>
        public void AddTableCellAnnotation(TextLocationDetailRect textLocationDetailRect)
        {
            PointF point = textLocationDetailRect.RectInches.Center();
            int column = GetColumnNumber(point);
            int row = GetRowNumber(point);
            if (row != 0 && column != 0)
            {
                TableCellAnnotation tableCellAnnotation = GetTableCellAnnotation(row, column);
                if (tableCellAnnotation == null)
                {
                    tableCellAnnotation = new TableCellAnnotation(this) { Column = column, Row = row };
                    TableCellAnnotations.Add(tableCellAnnotation);
                }
                tableCellAnnotation.TableColumnSetting = GetTableColumnSetting(column);
                if (!tableCellAnnotation.TextLocationDetailRects.Any(o => o.Guid == textLocationDetailRect.Guid))
                {
                    tableCellAnnotation.TextLocationDetailRects.Add(textLocationDetailRect);
                }
            }
        }

        /// <summary>
        /// Numbers the dividers 1 to n from left to right by their line's left bound. Every lookup
        /// by column number depends on this, so it has to run after dividers are added, removed or
        /// moved.
        /// </summary>
        public void RenumberColumns()
        {
            var orderedList = TableColumnAnnotations.OrderBy(o => o.AnnotationLine.LeftBound());
            int column = 1;
            foreach (var tableColumn in orderedList)
            {
                tableColumn.Number = column;
                column++;
            }
        }
        /// <summary>
        /// Numbers the row dividers 1 to n from top to bottom by their line's top bound; row
        /// lookups depend on this in the same way.
        /// </summary>
        public void RenumberRows()
        {
            var orderedList = TableRowAnnotations.OrderBy(o => o.AnnotationLine.TopBound());
            int row = 1;
            foreach (var tableRow in orderedList)
            {
                tableRow.Number = row;
                row++;
            }
        }

        /// <summary>
        /// Returns -1 when the point lies in no column, whereas the private GetColumnNumber returns
        /// 0. RectangleF.Contains includes the left edge and excludes the right, so a point exactly
        /// on a divider belongs to the column on its right.
        /// </summary>
        public int GetColumn(Point point)
        {
            for (int i = 1; i < TotalColumns + 1; i++)
            {
                RectangleF rect = GetColumnRect(i);
                if (rect.Contains(point))
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// Scans rows the same way vertically and returns -1 when no row contains the point.
        /// </summary>
        public int GetRow(Point point)
        {
            for (int i = 1; i < TotalRows + 1; i++)
            {
                RectangleF rect = GetRowRect(i);
                if (rect.Contains(point))
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// Cells are matched by one-based row and column. The first match is returned, and null
        /// when that grid position has no cell yet.
        /// </summary>
        public TableCellAnnotation GetTableCellAnnotation(int row, int column)
        {
            return TableCellAnnotations.FirstOrDefault(o => o.Column == column && o.Row == row);
        }

        public void SetColumnSetting(TableColumnSetting tableColumnSetting, int column)
        {
            SetColumnSetting(tableColumnSetting, column, false);
        }
        /// <summary>
        /// Column 1 updates the first-column object and any other column updates the divider
        /// numbered column-1. A missing divider is skipped without error, but the Currency rule
        /// below still runs.
        /// </summary>
        public void SetColumnSetting(TableColumnSetting tableColumnSetting, int column, bool userSet)
        {
            if (column == 1)
            {
                TableColumnAnnotationFirstColumn.TableColumnSetting = tableColumnSetting;
                TableColumnAnnotationFirstColumn.UserDefinedTableColumnSetting = userSet;
            }
            else
            {
                var tableColumnAnnotation = TableColumnAnnotations.FirstOrDefault(o => o.Number == (column - 1));
                if (tableColumnAnnotation != null)
                {
                    tableColumnAnnotation.TableColumnSetting = tableColumnSetting;
                    tableColumnAnnotation.UserDefinedTableColumnSetting = userSet;
                }
            }
            // Choosing a currency column gives the rows a default. The rule applies when there is
            // at least one row divider and every divider's part is Undefined. Then the first row
            // becomes WithdrawalItem regardless of its user flag, and so does every divider row
            // not set by the user. A table with no row dividers is not changed.
            if (tableColumnSetting.TableColumnType == TableColumnType.Currency)
            {
                //default first row to withdrawal if none selected as yet
                if (TableRowAnnotations != null && TableRowAnnotations.Count > 0)
                {
                    if (!TableRowAnnotations.Any(o => o.BankStatementPart.ProgrammaticId != PdfBankStatementPart.UndefinedProgrammaticId))
                    {
                        TableRowAnnotationFirstRow.BankStatementPart = PdfBankStatementPart.WithdrawalItem;
                        foreach (var tableRowAnnotation in TableRowAnnotations.Where(o => !o.UserDefinedBankStatementPart))
                        {
                            tableRowAnnotation.BankStatementPart = PdfBankStatementPart.WithdrawalItem;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Setting a part also replaces the column's format with the part's default setting, and
        /// both user flags take userSet. Automatic part assignment therefore also overwrites
        /// formats that ApplyTableLogic detected earlier.
        /// </summary>
        public void SetColumnPart(PdfBankStatementPart bankStatementPart, int column, bool userSet)
        {
            if (column == 1)
            {
                TableColumnAnnotationFirstColumn.BankStatementPart = bankStatementPart;
                TableColumnAnnotationFirstColumn.UserDefinedBankStatementPart = userSet;
                TableColumnAnnotationFirstColumn.TableColumnSetting = bankStatementPart.TableColumnSettingDefault;
                TableColumnAnnotationFirstColumn.UserDefinedTableColumnSetting = userSet;
            }
            else
            {
                var tableColumnAnnotation = TableColumnAnnotations.FirstOrDefault(o => o.Number == (column - 1));
                if (tableColumnAnnotation != null)
                {
                    tableColumnAnnotation.BankStatementPart = bankStatementPart;
                    tableColumnAnnotation.UserDefinedBankStatementPart = userSet;
                    tableColumnAnnotation.TableColumnSetting = bankStatementPart.TableColumnSettingDefault;
                    tableColumnAnnotation.UserDefinedTableColumnSetting = userSet;
                }
            }
        }

        /// <summary>
        /// Row 1 updates the first-row object and any other row updates the divider numbered row-1;
        /// when that divider is missing nothing changes.
        /// </summary>
        public void SetRowPart(PdfBankStatementPart bankStatementPart, int row, bool userSet)
        {
            if (row == 1)
            {
                TableRowAnnotationFirstRow.BankStatementPart = bankStatementPart;
                TableRowAnnotationFirstRow.UserDefinedBankStatementPart = userSet;
            }
            else
            {
                var tableRowAnnotation = TableRowAnnotations.FirstOrDefault(o => o.Number == (row - 1));
                if (tableRowAnnotation != null)
                {
                    tableRowAnnotation.BankStatementPart = bankStatementPart;
                    tableRowAnnotation.UserDefinedBankStatementPart = userSet;
                }
            }
        }


        public void RemoveAllColumns()
        {
            PdfAnnotationManager.DeleteTableAnnotationColumns(this);
        }

        public void RemoveAllRows()
        {
            PdfAnnotationManager.DeleteTableAnnotationRows(this);
        }

        /// <summary>
        /// Returns null when the row has no annotation or that annotation has no part.
        /// </summary>
        public PdfBankStatementPart GetBankStatementPartRow(int row)
        {
            if (row == 1)
            {
                return TableRowAnnotationFirstRow?.BankStatementPart;
            }
            else
            {
                var tableRowAnnotation = TableRowAnnotations.FirstOrDefault(o => o.Number == (row - 1));
                return tableRowAnnotation?.BankStatementPart;
            }
        }

        /// <summary>
        /// After an annotation is reloaded, the divider with the same Guid gets the new object, so
        /// later geometry reads its current bounds. The annotation's type decides whether the
        /// column list or the row list is searched. Unmatched annotations and other types are
        /// ignored.
        /// </summary>
        public void RefreshAnnotationLine(PdfLoadedAnnotation pdfLoadedAnnotation)
        {
            if (pdfLoadedAnnotation != null)
            {
                if (pdfLoadedAnnotation.Annotation != null && pdfLoadedAnnotation.Annotation.GetPdfAnnotationType() == SolreTro.Documents.Pdf.PdfAnnotation.PdfAnnotationType.TableColumn)
                {
                    TableColumnAnnotation tableColumnAnnotation = TableColumnAnnotations.FirstOrDefault(o => o.AnnotationLine.Guid == pdfLoadedAnnotation.Annotation.Guid);
                    if (tableColumnAnnotation != null)
                    {
                        tableColumnAnnotation.AnnotationLine = (AnnotationLine)pdfLoadedAnnotation.Annotation;
                    }
                }
                else if (pdfLoadedAnnotation.Annotation != null && pdfLoadedAnnotation.Annotation.GetPdfAnnotationType() == SolreTro.Documents.Pdf.PdfAnnotation.PdfAnnotationType.TableRow)
                {
                    TableRowAnnotation tableRowAnnotation = TableRowAnnotations.FirstOrDefault(o => o.AnnotationLine.Guid == pdfLoadedAnnotation.Annotation.Guid);
                    if (tableRowAnnotation != null)
                    {
                        tableRowAnnotation.AnnotationLine = (AnnotationLine)pdfLoadedAnnotation.Annotation;
                    }
                }
            }
        }

        /// <summary>
        /// Stretches every column divider to the table's current top and height, and moves it
        /// sideways by the table's horizontal shift since StoreRect. With a previous left of 1.0
        /// and a current left of 1.5, every divider moves 0.5 to the right. Annotations on the
        /// table's page are matched by comparing each divider's Id string with the annotation Guid.
        /// CanResize is switched on only while the bounds change.
        /// </summary>
        public void AdjustColumnHeightsToTable()
        {
            // The manager must be on this table's page before the ordered annotations are read.
            this.PdfAnnotationManager.AnnotationManager.SelectPage(PageNumber);
            GdPicture14.Annotations.Annotation[] annotations = this.PdfAnnotationManager.AnnotationManager.GetOrderedAnnotations();
            if (annotations != null)
            {
                List<GdPicture14.Annotations.Annotation> annotationList = annotations.ToList();
                foreach (TableColumnAnnotation tableColumnAnnotation in TableColumnAnnotations)
                {
                    GdPicture14.Annotations.Annotation annotation = annotationList.FirstOrDefault(o => o.Guid == tableColumnAnnotation.Id.ToString());
                    if (annotation != null)
                    {
                        annotation.CanResize = true;
                        annotation.Height = AnnotationRectangleTable.Height;
                        annotation.Top = AnnotationRectangleTable.Top;
                        // The shift is measured from the stored left edge rather than the
                        // divider's own position, so StoreRect must hold the bounds from before
                        // the move.
                        float shift = this.AnnotationRectangleTable.LeftBound() - (float)this.PreviousAnnotationRect.Left;
                        annotation.Left += shift;
                        annotation.CanResize = false;
                        // The divider is pointed at the adjusted annotation so that GetColumnRect
                        // uses the new bounds.
                        tableColumnAnnotation.AnnotationLine = (AnnotationLine)annotation;
                    }
                }
            }
        }

        /// <summary>
        /// Writes the table's tag onto its rectangle annotation and each divider's tag onto its
        /// line on this page, then saves the page's annotations. The tag-text constructor can later
        /// rebuild the layout from these tags. The save runs even when no annotations were
        /// returned.
        /// </summary>
        public void SetAnnotationStorage()
        {
            this.PdfAnnotationManager.AnnotationManager.SelectPage(PageNumber);
            GdPicture14.Annotations.Annotation[] annotations = this.PdfAnnotationManager.AnnotationManager.GetOrderedAnnotations();
            if (annotations != null)
            {
                List<GdPicture14.Annotations.Annotation> annotationList = annotations.ToList();
                // The rectangle is found through AnnotationId, its own Guid, while the dividers
                // are found through their Id.
                GdPicture14.Annotations.Annotation annotation = annotationList.FirstOrDefault(o => o.Guid == AnnotationId.ToString());
                if (annotation != null)
                {
                    annotation.Tag = TagText;
                }
                foreach (TableColumnAnnotation tableColumnAnnotation in TableColumnAnnotations)
                {
                    GdPicture14.Annotations.Annotation annotationColumn = annotationList.FirstOrDefault(o => o.Guid == tableColumnAnnotation.Id.ToString());
                    if (annotationColumn != null)
                    {
                        annotationColumn.Tag = tableColumnAnnotation.TagText;
                    }
                }
                foreach (TableRowAnnotation tableRowAnnotation in TableRowAnnotations)
                {
                    GdPicture14.Annotations.Annotation annotationRow = annotationList.FirstOrDefault(o => o.Guid == tableRowAnnotation.Id.ToString());
                    if (annotationRow != null)
                    {
                        annotationRow.Tag = tableRowAnnotation.TagText;
                    }
                }
            }
            this.PdfAnnotationManager.AnnotationManager.SaveAnnotationsToPage();
        }

        /// <summary>
        /// Does for rows what AdjustColumnHeightsToTable does for columns. Each divider takes the
        /// table's left and width and moves down by however far the table top moved since
        /// StoreRect; a top moving from 2.0 to 1.75 moves every row divider up by 0.25.
        /// </summary>
        public void AdjustRowWidthsToTable()
        {
            this.PdfAnnotationManager.AnnotationManager.SelectPage(PageNumber);
            GdPicture14.Annotations.Annotation[] annotations = this.PdfAnnotationManager.AnnotationManager.GetOrderedAnnotations();
            if (annotations != null)
            {
                List<GdPicture14.Annotations.Annotation> annotationList = annotations.ToList();
                foreach (TableRowAnnotation tableRowAnnotation in TableRowAnnotations)
                {
                    GdPicture14.Annotations.Annotation annotation = annotationList.FirstOrDefault(o => o.Guid == tableRowAnnotation.Id.ToString());
                    if (annotation != null)
                    {
                        annotation.CanResize = true;
                        annotation.Width = AnnotationRectangleTable.Width;
                        annotation.Left = AnnotationRectangleTable.Left;
                        float shift = this.AnnotationRectangleTable.TopBound() - (float)this.PreviousAnnotationRect.Top;
                        annotation.Top += shift;
                        annotation.CanResize = false;
                        tableRowAnnotation.AnnotationLine = (AnnotationLine)annotation;
                    }
                }
            }
        }

        /// <summary>
        /// Checks the first row before the row dividers; a null part on either side simply does not
        /// match.
        /// </summary>
        public bool HasRowBankStatementPart(string programmaticId)
        {
            if (TableRowAnnotationFirstRow.BankStatementPart?.ProgrammaticId == programmaticId)
            {
                return true;
            }
            else if (TableRowAnnotations.Any(o => o.BankStatementPart?.ProgrammaticId == programmaticId))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Runs the same format detection as the public ApplyTableLogic over one unformatted
        /// export. It then passes that same export to DeterminePossibleColumns, so parts are chosen
        /// from the same text the formats were detected on.
        /// </summary>
        internal void ApplyTableLogic(bool resetCells, PdfDocumentType pdfDocumentType)
        {
            TableTextExport tableTextExportCheck = GetTableTextExport(false, false, resetCells, false);

            int nofColumns = tableTextExportCheck.Array2D.GetLength(1);
            for (int j = 0; j < nofColumns; j++)
            {
                int column = j + 1;
                TableColumnAnnotation tableColumnAnnotation = GetTableColumnAnnotation(column);
                if (tableColumnAnnotation != null)
                {
                    //if user did not set it do:
                    if (!tableColumnAnnotation.UserDefinedTableColumnSetting || tableColumnAnnotation.TableColumnSetting == null)
                    {
                        bool tableColumnFormatFound = false;
                        List<string> stringValues = ColumnValues(column, tableTextExportCheck);
                        if (stringValues != null)
                        {
                            foreach (TableColumnSetting tableColumnSettingChk in TableColumnSetting.TableColumnSettingsRegex)
                            {
                                Regex myRegex = new Regex(tableColumnSettingChk.RegexString);
                                List<string> valuesToCheck;
                                if (tableColumnSettingChk.MaxLookupLength > 0)
                                {
                                    valuesToCheck = stringValues.Where(o => o.Length < tableColumnSettingChk.MaxLookupLength).ToList();
                                    if (valuesToCheck == null)
                                    {
                                        valuesToCheck = new List<string>();
                                    }
                                }
                                else
                                {
                                    valuesToCheck = stringValues;
                                }
                                if (valuesToCheck.Any(o => myRegex.IsMatch(o)))
                                {
                                    tableColumnFormatFound = true;
                                    SetColumnSetting(tableColumnSettingChk, column);
                                    break;
                                }
                            }
                        }
                        //because we can not determine what it is set it to TableColumnSettingTextWithSpaces
                        if (!tableColumnFormatFound)
                        {
                            SetColumnSetting(TableColumnSetting.TableColumnSettingTextWithSpaces, column);
                        }
                    }
                }
            }

            // Parts come after formats because the part rules branch on each column's
            // TableColumnType.
            DeterminePossibleColumns(tableTextExportCheck, pdfDocumentType);
        }

        /// <summary>
        /// Scans rows 1 to TotalRows and returns the first one containing the point, or 0 when none
        /// does; AddTableCellAnnotation treats 0 as outside the table.
        /// </summary>
        private int GetRowNumber(PointF point)
        {
            int rowNumber = 0;
            for (int i = 1; i < TableRowAnnotations.Count + 2; i++)
            {
                RectangleF rectangleF = GetRowRect(i);
                if (rectangleF.Contains(point))
                {
                    rowNumber = i;
                    break;
                }
            }
            return rowNumber;
        }
        /// <summary>
        /// Column counterpart of GetRowNumber, with the same result of 0 for a point outside every
        /// column.
        /// </summary>
        private int GetColumnNumber(PointF point)
        {
            int columnNumber = 0;
            for (int i = 1; i < TableColumnAnnotations.Count + 2; i++)
            {
                RectangleF rectangleF = GetColumnRect(i);
                if (rectangleF.Contains(point))
                {
                    columnNumber = i;
                    break;
                }
            }
            return columnNumber;
        }

        /// <summary>
        /// Parses the seven fields written by TagText. The text must contain 'TableAnnotation' and
        /// split into exactly seven parts; otherwise nothing changes and the constructor defaults
        /// stay. Each field is parsed on its own, so a bad Guid, enum or bool leaves only that
        /// member at its default. Once the count matches, the first column and first row are
        /// rebuilt from fields 2 and 3.
        /// </summary>
        private void LoadTagText(string tagText)
        {
            if (tagText.Contains("TableAnnotation"))
            {
                // content[0] holds the text before the first pipe and is not read.
                string[] content = tagText.Split('|');
                if (content.Length == 7)
                {
                    if (System.Guid.TryParse(content[1], out System.Guid idRes))
                    {
                        Id = idRes;
                    }
                    TableColumnAnnotationFirstColumn = new TableColumnAnnotation(this, content[2]);
                    TableRowAnnotationFirstRow = new TableRowAnnotation(this, content[3]);
                    if (Enum.TryParse(content[4], out TableAnnotationType tableAnnotationType))
                    {
                        TableAnnotationType = tableAnnotationType;
                    }
                    if (bool.TryParse(content[5], out bool lockRows))
                    {
                        LockRows = lockRows;
                    }
                    if (bool.TryParse(content[6], out bool lockColumns))
                    {
                        LockColumns = lockColumns;
                    }
                }
            }
        }

        /// <summary>
        /// Moving is allowed exactly when the table is unlocked. Nothing is sent before a rectangle
        /// is assigned, so a lock set earlier reaches the manager only when LockTable is set again.
        /// </summary>
        private void UpdateTableLock()
        {
            if (AnnotationRectangleTable != null)
            {
                PdfAnnotationManager?.CanMoveAnnotation(new System.Guid(AnnotationRectangleTable.Guid), !LockTable);
            }
        }
    }
}
