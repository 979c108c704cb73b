using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;

namespace SolreTro.OpenXml.Office.Excel;

    /// <summary>
    /// Represents a sheet within a workbook and the cells to add on the worksheet.
    /// </summary>
    public class SheetXml
    {
        /// <summary>
        /// Specifies the sheet name so that this sheet can be found using the relationship with the worksheet part.
        /// </summary>
        public string? SheetName { get; set; }

        /// <summary>
        /// Specifies the index of the sheet, needed when finding the sheet e.g. "Sheet[1]" would be found using index value 1.
        /// </summary>
        public int Index { get; set; }

        /// <summary>
        /// Specifies whether the data added to the worksheet should be placed within an Excel table.
        /// </summary>
        /// <remarks>See https://msdn.microsoft.com/en-gb/library/documentformat.openxml.spreadsheet.tablecolumn.aspx for help with the xml specifics. Whereas familiarity with the Excel table creation process would help to understand the context for setting things such as AutoFilter.</remarks>
        public bool ExportAsExcelTable { get; set; }

        /// <summary>
        /// Collection of cells to add to the worksheet of this sheet.
        /// </summary>
        public ICollection<CellXml> CellsXml { get; } = [];

        /// <summary>
        /// Returns the next cell to write to the worksheet in a new row.
        /// </summary>
        /// <returns></returns>
        public CellXml NextRow
        {
            get
            {
                // Shares the cursor with GetNextCell, so mixing the two advances the same
                // position.
                if (currentCellXml == null)
                    //create first cell where Row and Column are 1
                    currentCellXml = CellXml.FirstCell();
                else
                    currentCellXml = currentCellXml.NextRowFirstColumn();

                // Returns the cursor object itself, so changes made by the caller affect the next
                // step.
                return currentCellXml;
            }
        }

        /// <summary>
        /// Returns the next cell to write to the worksheet, next row or next column.
        /// </summary>
        /// <param name="newRow">Specify whether a new row has been created.</param>
        public CellXml GetNextCell(bool newRow)
        {
            // The first call always yields the first cell whatever newRow says.
            if (currentCellXml == null)
                //create first cell where Row and Column are 1
                currentCellXml = CellXml.FirstCell();
            else if (newRow)
                currentCellXml = currentCellXml.NextRowFirstColumn();
            else
            {
                // Stays on the current row; nothing here limits how far the column advances.
                currentCellXml = currentCellXml.NextColumn();
            }

            return currentCellXml;
        }

        /// <summary>
        /// Streams the whole worksheet part from CellsXml, replacing any content it held; shared
        /// strings land in the given table and lookup.
        /// </summary>
        public void WriteWorksheet(SharedStringTable sharedStringTable, Hashtable sharedStringHashtable, OpenXmlPart worksheetPart)
        {
            // The using declaration disposes the writer at method end, after both end elements are
            // written.
            using var writer = DocumentFormat.OpenXml.OpenXmlWriter.Create(worksheetPart);

            var workbook = new Worksheet();
            writer.WriteStartElement(workbook);

            var sheetData = new SheetData();
            writer.WriteStartElement(sheetData);

            // Groups by row number in first-seen order, so rows are written in the order cells
            // were added, not sorted by row.
            foreach (var rowCellGroup in CellsXml.GroupBy(g => g.Row).ToList())
            {
                var row = new Row();

                // Row numbers are taken as given; the cast does not check that a row number is
                // positive.
                row.RowIndex = (uint)rowCellGroup.Key;

                foreach (var cell in rowCellGroup)
                    row.Append(cell.ConvertToCell(sharedStringTable, sharedStringHashtable));

                writer.WriteElement(row);
            }

            // End elements close in reverse order of the start elements; swapping them yields
            // invalid XML.
            writer.WriteEndElement(); //close SheetData
            writer.WriteEndElement(); //close Worksheet
        }

        private CellXml? currentCellXml;
        public bool HasHeaderRow { get; set; } = true;
    };
