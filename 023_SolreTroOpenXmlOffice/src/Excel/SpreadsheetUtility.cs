using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;

namespace SolreTro.OpenXml.Office.Excel;

    /// <summary>
    /// Static helpers for cell values, column letters, row numbers and shared strings.
    /// </summary>
    public static class SpreadsheetUtility
    {
        /// <summary>
        /// Letters used by GetColumnName; its length of 26 sets the base for column arithmetic.
        /// </summary>
        private const string CharList = "ABCDEFGHIJKLMNOPQRSTUVWXYZ";

        public static string? GetCellValue(IEnumerable<SharedStringItem> sharedStringItems, Row row, string cellName)
        {
            // Cell references come from the Row's own RowIndex, so the row must be supplied.
            if (row == null) throw new ArgumentNullException("row");

            // Builds a reference such as "C5" from column letters and row number to match the
            // cell's CellReference.
            var cellReference = string.Format(CultureInfo.InvariantCulture, "{0}{1}", cellName, row.RowIndex);

            // SingleOrDefault throws if two cells share the reference; a missing cell gives null.
            var cell = row.Elements<Cell>().Where(item => item.CellReference == cellReference).SingleOrDefault();

            return GetCellValue(sharedStringItems, cell);
        }

        /// <summary>
        /// Null cell, or a cell with neither type nor value, gives null rather than an empty
        /// string.
        /// </summary>
        public static string? GetCellValue(IEnumerable<SharedStringItem> sharedStringItems, Cell? cell)
        {
            if (cell == null) return null;

            var value = string.Empty;

            if (cell.DataType != null && cell.DataType == CellValues.SharedString)
            {
                // Shared string cells hold an index into the table; ElementAt walks the sequence,
                // so each lookup costs time in proportion to the index.
                var ssi = sharedStringItems.ElementAt(Convert.ToInt32(cell.CellValue.InnerText, CultureInfo.InvariantCulture));

                // Rich text items have no single Text element, so their combined inner text is
                // used.
                if (ssi.Text != null)
                    value = ssi.Text.Text;
                else
                    value = ssi.InnerText;
            }
            else if (cell.DataType != null && cell.DataType == CellValues.InlineString)
            {
                // Assumes an inline string child exists; First throws if there is none.
                value = cell.Elements<InlineString>().First().Text.Text;
            }
            else if (cell.CellValue != null)
            {
                // Numbers, dates and formulas' cached results come back as the raw stored text,
                // unformatted.
                value = cell.CellValue.InnerText;
            }
            else
            {
                return null;
            }
            return value;
        }

        /// <summary>
        /// Zero-based index to letters, e.g. 0 gives "A" and 27 gives "AB"; only up to two letters
        /// are produced.
        /// </summary>
        public static string GetColumnName(int index)
        {
            var value = string.Empty;
            // The leading letter is index / 26 - 1, so 26 gives "A" then "A".
            if (index >= CharList.Length)
                value += CharList[Convert.ToInt32(index) / CharList.Length - 1];

            value += CharList[Convert.ToInt32(index) % CharList.Length];
            return value;
        }

        public static int? GetColumnIndex(string cellReference)
        {
            if (string.IsNullOrEmpty(cellReference)) return null;

            // Strips the digits to keep only the letters, e.g. "ab12" becomes "AB".
            var columnReference = Regex.Replace(cellReference.ToUpperInvariant(), @"[\d]", string.Empty);

            //zero based index
            var columnIndex = -1;
            // Starting from -1 makes the result zero-based, e.g. "A" gives 0.
            var mulitplier = 1;

            //Calculate the column index after converting the base-26 column letters to a decimal number
            foreach (var c in columnReference.ToCharArray().Reverse())
            {
                // Letters are read right to left with A as 1, e.g. "AB" gives -1 + 2 + 26 = 27.
                columnIndex += mulitplier * ((int)c - 64);
                mulitplier = mulitplier * 26;
            }

            return columnIndex;
        }

        public static int? GetRowIndex(string cellReference)
        {
            if (string.IsNullOrEmpty(cellReference)) return null;

            var rowNumber = -1;
            var row = string.Empty;

            // Splits on non-digit runs so only the digit groups remain, e.g. "B12" yields "" and
            // "12".
            var columnParts = Regex.Split(cellReference, @"\D+");

            foreach (var part in columnParts)
            {
                if (string.IsNullOrEmpty(part)) continue;

                // int.Parse drops leading zeros, so "A007" reads as 7.
                var partValue = int.Parse(part, CultureInfo.InvariantCulture);

                // Digit groups are joined, so a reference with digits in several places merges
                // them into one number.
                row = FormattableString.Invariant($"{row}{partValue}");
            }

            // The joined digits may still overflow an int; TryParse then fails and null is
            // returned.
            if (int.TryParse(row, out rowNumber)) return rowNumber;

            return null;
        }

        public static int? GetRow(string cellReference)
        {
            var rowIndex = GetRowIndex(cellReference);

            // Returns the number read, so "B12" gives 12; negative or missing numbers give
            // null.
            if (rowIndex.HasValue && rowIndex.Value > -1) return rowIndex.Value;

            return null;
        }

        /// <summary>
        /// Unlike GetColumnIndex this is one-based, e.g. "A1" gives 1 and "AB3" gives 28.
        /// </summary>
        public static int GetCellReferenceOneBasedIndex(string cellReference)
        {
            // Checks the pattern anywhere in the string and is case-sensitive, so lowercase
            // letters are rejected.
            if (!Regex.IsMatch(cellReference, @"([A-Z]+)([0-9]+)")) throw new ArgumentException("The cell reference is not in the [cell name][row number] format!", nameof (cellReference));

            // Folds the letters base 26 with A as 1: "AB" gives 26 * 1 + 2 = 28.
            return Regex.Match(cellReference, @"([A-Z]+)([0-9]+)").Groups[1].Value.Aggregate(0, (column, letter) => 26 * column + letter - 'A' + 1);
        }

        /// <summary>
        /// Add a string to the shared string table, if it doesn't exist already, and return its index.
        /// </summary>
        /// <param name="sharedStringTable"></param>
        /// <param name="sharedStringHashtable"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public static int ResolveSharedStringIndex(SharedStringTable sharedStringTable, Hashtable sharedStringHashtable, string value)
        {
            // Both the table and its lookup are needed, since new strings must be added to each.
            if (sharedStringTable == null) throw new ArgumentNullException(nameof(sharedStringTable));

            if (sharedStringHashtable == null) throw new ArgumentNullException(nameof(sharedStringHashtable));

            // If the shared string table is empty, add an empty first item.
            if (!sharedStringTable.HasChildren)
            {
                // Slot 0 is kept as an empty item, so real strings start at index 1 and null can
                // map to 0.
                sharedStringTable.AppendChild(new SharedStringItem(new Text()));
            }

            // A null string maps to the empty item rather than being stored.
            if (value is null)
            {
                return 0; //null maps to the empty first item
            }

            // If the string already exists in the table, return its index.
            if (sharedStringHashtable.ContainsKey(value))
                return (int) sharedStringHashtable[value];

            // Otherwise, insert it at the end.
            sharedStringTable.AppendChild(new SharedStringItem(new Text(value)));
            // The new index is the lookup count plus one, which matches the table position only
            // while the table holds just the empty item and the strings recorded here.
            var index = sharedStringHashtable.Count + 1;
            // Records the new string so a repeat returns the same index instead of adding it
            // twice.
            sharedStringHashtable[value] = index;

            return index;
        }

        /// <summary>
        /// Opens the file read-only per call, reading one cell by sheet name and address such as
        /// "B3".
        /// </summary>
        public static string? GetCellValue(string fileName, string sheetName, string addressName)
        {
            Debug.WriteLine($"Get Value of {addressName} from {fileName}");

            string? value = null;

            // Open the document read-only.
            using (var spreadSheetDocument = SpreadsheetDocument.Open(fileName, false))
            {
                // Retrieve a reference to the workbook part.
                var wbPart = spreadSheetDocument.WorkbookPart;

                // Find the sheet with the supplied name, and then use that 
                // Sheet object to retrieve a reference to the first worksheet.
                var theSheet = wbPart.Workbook.Descendants<Sheet>().Where(s => s.Name == sheetName).FirstOrDefault();

                // Throw an exception if there is no sheet.
                if (theSheet == null) throw new ArgumentException("sheetName");

                // Retrieve a reference to the worksheet part.
                var wsPart = (WorksheetPart)wbPart.GetPartById(theSheet.Id);

                // Use its Worksheet property to get a reference to the cell 
                // whose address matches the address you've supplied.
                var theCell = wsPart.Worksheet.Descendants<Cell>().Where(c => c.CellReference == addressName).FirstOrDefault();

                // If the cell exists and has content, read its value.
                if (theCell != null && theCell.InnerText.Length > 0)
                {
                    // Starts with the stored value, a formula cell's result rather than its formula,
                    // which stays as is for numbers and untyped cells.
                    value = theCell.CellValue?.Text ?? theCell.InnerText;

                    if (theCell.DataType != null)
                    {
                        if (theCell.DataType.Value == CellValues.SharedString)
                        {
                            // With no shared string part the raw index text is returned unchanged.
                            var sstpart = wbPart.GetPartsOfType<SharedStringTablePart>().FirstOrDefault();

                            // Lookup the value in the shared string table.
                            if (sstpart != null) value = sstpart.SharedStringTable.ElementAt(int.Parse(value)).InnerText;
                        }
                        //Boolean are further fun - see http://closedxml.codeplex.com/discussions/396943 for more details
                        else if (theCell.DataType.Value == CellValues.Boolean)
                        {
                            // Booleans are stored as "0" or "1"; anything other than "0" reads as
                            // TRUE.
                            if (value == "0")
                                value = "FALSE";
                            else
                                value = "TRUE";
                        }
                    }
                }
            }

            // Null when the cell is missing or empty.
            return value;
        }
    }
