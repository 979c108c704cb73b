/*
 * Exercises the OpenXml office helpers: importing workbook sheets into DataTables, exporting
 * SpreadsheetXml to xlsx, reading single cells, converting between column letters and indexes,
 * splitting and escaping CSV, resolving shared-string indexes, parsing nested record text,
 * converting xlsx files in folders and zip archives to CSV, and inspecting and normalizing docx
 * footnote parts. Workbook builds an in-memory xlsx with one sheet named Data, and Docx writes a
 * zip holding only the entries it is given. Tests that need a file path write into fresh temporary
 * directories, and the one test that changes the current culture restores it in a finally block.
 */
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;
using SolreTro.OpenXml.Office;
using SolreTro.OpenXml.Office.Excel;
using SolreTro.OpenXml.Office.Word.TelerikExtension;
using SolreTro.OpenXml.Properties;
using SolreTro.RadDocumentPdfExport;
using Xunit;

namespace Program.Tests
{
    public class OpenXmlOfficeTests
    {
        /// <summary>
        /// A workbook with one sheet "Data"; text goes to the shared string table, numbers are number cells.
        /// </summary>
        private static MemoryStream Workbook(string definedNameReference, params string[][] rows)
        {
            // The stream stays open after the document is disposed; disposing the document at the
            // end of the using block writes the package into it.
            var stream = new MemoryStream();
            using (var document = SpreadsheetDocument.Create(stream, SpreadsheetDocumentType.Workbook))
            {
                var workbookPart = document.AddWorkbookPart();
                var strings = workbookPart.AddNewPart<SharedStringTablePart>();
                strings.SharedStringTable = new SharedStringTable();
                var sheetData = new SheetData();
                // Row indexes and cell references are 1-based, so rows[0][1] becomes cell B1.
                for (int r = 0; r < rows.Length; r++)
                {
                    var row = new Row { RowIndex = (uint)(r + 1) };
                    for (int c = 0; c < rows[r].Length; c++)
                    {
                        // A null entry leaves that cell out entirely, leaving a gap in the row.
                        if (rows[r][c] == null) continue;
                        var cell = new Cell { CellReference = SpreadsheetUtility.GetColumnName(c) + (r + 1) };
                        // decimal.TryParse under the current culture decides the cell type: "42"
                        // becomes a number cell, "Alice" a shared string.
                        if (decimal.TryParse(rows[r][c], out _))
                        {
                            cell.CellValue = new CellValue(rows[r][c]);
                        }
                        else
                        {
                            // Every text is appended, even a repeated one, and the cell stores the
                            // new item's index, Count minus 1, so the first text gets index 0.
                            strings.SharedStringTable.AppendChild(new SharedStringItem(new Text(rows[r][c])));
                            cell.DataType = CellValues.SharedString;
                            cell.CellValue = new CellValue((strings.SharedStringTable.Count() - 1).ToString());
                        }
                        row.Append(cell);
                    }
                    sheetData.Append(row);
                }
                var worksheetPart = workbookPart.AddNewPart<WorksheetPart>();
                worksheetPart.Worksheet = new Worksheet(sheetData);
                // The single sheet is named Data and linked to its worksheet part by the
                // relationship id.
                workbookPart.Workbook = new Workbook(new Sheets(new Sheet { Id = workbookPart.GetIdOfPart(worksheetPart), SheetId = 1, Name = "Data" }));
                if (definedNameReference != null)
                {
                    // Adds the defined name Amounts pointing at the given reference, for example
                    // Data!$A$1:$B$3.
                    workbookPart.Workbook.Append(new DefinedNames(new DefinedName { Name = "Amounts", Text = definedNameReference }));
                }
            }
            // Rewound so a reader starts at the beginning of the package.
            stream.Position = 0;
            return stream;
        }

        private static DataTable Import(ExtractExcelFile file)
        {
            // Each test here expects exactly one table back.
            ExtractedDataTable extracted = FileGenerator.ImportExcelFileIntoDataTables(file);
            return Assert.Single(extracted.DataTables);
        }

        [Fact]
        public void ImportExcelFile_ReadsTheSheetIntoRowsAndValues_WithRowOneAsColumns()
        {
            // With no range imports, row one supplies the column names, the other rows become
            // string values, and the table takes the sheet's name.
            var table = Import(new ExtractExcelFile { FileData = Workbook(null, ["Name", "Amount"], ["Alice", "42"], ["Bob", "7"]) });

            Assert.Equal("Data", table.TableName);
            Assert.Equal(new[] { "Name", "Amount" }, table.Columns.Cast<DataColumn>().Select(column => column.ColumnName));
            Assert.Equal(2, table.Rows.Count);
            Assert.Equal(new object[] { "Alice", "42" }, table.Rows[0].ItemArray);
            Assert.Equal(new object[] { "Bob", "7" }, table.Rows[1].ItemArray);
        }

        [Fact]
        public void ImportExcelFile_TypedHeaders_ParseValuesAndLeaveUnparsableOnesEmpty()
        {
            var import = new RangeXmlImport { SheetXml = new SheetXmlImport { SheetName = "Data" } };
            import.SheetXml.ColumnHeaders.Add(new CellXml { ColumnIndex = 0, Value = "Name" });
            var amount = new CellXml { ColumnIndex = 1, Value = "Amount" };
            // A typed header makes the column Int32; "n/a" cannot be parsed, so its cell is
            // expected to be DBNull.
            amount.TypeCode = TypeCode.Int32;
            import.SheetXml.ColumnHeaders.Add(amount);
            var file = new ExtractExcelFile { FileData = Workbook(null, ["Name", "Amount"], ["Alice", "42"], ["Bob", "n/a"]) };
            file.RangeXmlImports.Add(import);

            var table = Import(file);

            Assert.Equal(typeof(int), table.Columns["Amount"].DataType);
            Assert.Equal(42, table.Rows[0]["Amount"]);
            Assert.Equal(DBNull.Value, table.Rows[1]["Amount"]);
        }

        /// <summary>
        /// Values are expected to parse in the invariant form whatever the current culture: "1.5"
        /// gives 1.5 under fr-FR, and "13/01/2024" fails because the invariant month-first order
        /// makes 13 a month, so null maps to DBNull.
        /// </summary>
        [Theory]
        [InlineData("fr-FR", TypeCode.Double, "1.5", 1.5)]
        [InlineData("en-GB", TypeCode.DateTime, "13/01/2024", null)]
        public void ImportExcelFile_TypedHeaders_ParseTheInvariantFormUnderAnyCulture(string cultureName, TypeCode typeCode, string text, object expected)
        {
            var import = new RangeXmlImport { SheetXml = new SheetXmlImport { SheetName = "Data" } };
            var header = new CellXml { ColumnIndex = 0, Value = "Value" };
            header.TypeCode = typeCode;
            import.SheetXml.ColumnHeaders.Add(header);
            var file = new ExtractExcelFile { FileData = Workbook(null, ["Value"], [text]) };
            file.RangeXmlImports.Add(import);
            // The previous culture is kept and restored in finally, so a failing assertion cannot
            // leave other tests under the wrong culture.
            var culture = CultureInfo.CurrentCulture;
            CultureInfo.CurrentCulture = new CultureInfo(cultureName);
            try
            {
                Assert.Equal(expected ?? DBNull.Value, Import(file).Rows[0][0]);
            }
            finally
            {
                CultureInfo.CurrentCulture = culture;
            }
        }

        [Fact]
        public void ImportExcelFile_NamedRange_ReadsOnlyTheCellsInsideIt()
        {
            // The range A1:B3 covers the header plus the Alice and Bob rows, so Carol in row 4 is
            // expected to be left out; untyped values stay strings, hence "7".
            var file = new ExtractExcelFile { FileData = Workbook("Data!$A$1:$B$3", ["Name", "Amount"], ["Alice", "42"], ["Bob", "7"], ["Carol", "9"]) };
            file.RangeXmlImports.Add(new RangeXmlImport { SheetXml = new SheetXmlImport { SheetName = "Data" }, NamedRange = "Amounts" });

            var table = Import(file);

            Assert.Equal(new[] { "Alice", "Bob" }, table.Rows.Cast<DataRow>().Select(row => row["Name"]));
            Assert.Equal("7", table.Rows[1]["Amount"]);
        }

        [Fact]
        public void ImportExcelFile_UndefinedNamedRange_ReadsTheRequestedSheet()
        {
            var file = new ExtractExcelFile { FileData = Workbook(null, ["Name"], ["Alice"]) };
            // No defined name exists, so the import is expected to fall back to the whole
            // requested sheet.
            file.RangeXmlImports.Add(new RangeXmlImport { SheetXml = new SheetXmlImport { SheetName = "Data" }, NamedRange = "Amounts" });

            var table = Import(file);

            Assert.Equal(new object[] { "Alice" }, table.Rows[0].ItemArray);
        }

        [Fact]
        public void RangeXmlImport_Range_NamesTheSheetSetOnTheImport()
        {
            // Range is expected to combine the quoted sheet name with the relative corner
            // references.
            var import = new RangeXmlImport { SheetXml = new SheetXmlImport { SheetName = "Data" }, TopLeftCell = new CellXml { Column = "A", Row = 1 }, BottomRightCell = new CellXml { Column = "B", Row = 2 } };

            Assert.Equal("'Data'!A1:B2", import.Range);
        }

        [Fact]
        public void ImportExcelFile_RowWiderThanTheHeader_KeepsTheCellsUnderColumns()
        {
            // A cell beyond the header's last column is expected to be dropped.
            var table = Import(new ExtractExcelFile { FileData = Workbook(null, ["Name"], ["Alice", "extra"]) });

            Assert.Equal(new object[] { "Alice" }, table.Rows[0].ItemArray);
        }

        [Fact]
        public void ImportExcelFile_HeaderWithAMissingCell_KeepsLaterValuesUnderTheirColumns()
        {
            // The header has no cell in column B; the table is still expected to have three
            // columns, with "x" in the middle and Amount staying at index 2.
            var table = Import(new ExtractExcelFile { FileData = Workbook(null, ["Name", null, "Amount"], ["Alice", "x", "42"]) });

            Assert.Equal(new object[] { "Alice", "x", "42" }, table.Rows[0].ItemArray);
            Assert.Equal("Amount", table.Columns[2].ColumnName);
        }

        [Fact]
        public void ImportExcelFile_WithoutData_ReportsMissingObject()
        {
            // With no file data, the import is expected to report MissingObjectText and return no
            // tables.
            var extracted = FileGenerator.ImportExcelFileIntoDataTables(new ExtractExcelFile());

            Assert.Equal(Resources.MissingObjectText, extracted.StatusMessage);
            Assert.Empty(extracted.DataTables);
        }

        [Fact]
        public void GenerateExport_WritesCellsAsSharedStringsAndNumbers_AndTheNamedRange()
        {
            var spreadsheet = new SpreadsheetXml();
            var sheet = spreadsheet.AddSheetXml("People");
            // GetNextCell(true) starts a new row and false moves one column right. Trace: A1 Name,
            // B1 Amount, A2 Alice, B2 42, A3 Alice, B3 7, matching the later assertions on A3 and
            // B2.
            foreach (var (value, newRow) in new[] { ("Name", false), ("Amount", false), ("Alice", true), ("42", false), ("Alice", true), ("7", false) })
            {
                var cell = sheet.GetNextCell(newRow);
                cell.Value = value;
                sheet.CellsXml.Add(cell);
            }
            // Corners marked LockCell are expected to come out as absolute references in the
            // defined name.
            spreadsheet.RangesXml.Add(new RangeXml { NamedRange = "People", SheetXml = sheet, TopLeftCell = new CellXml { Column = "A", Row = 1, LockCell = true }, BottomRightCell = new CellXml { Column = "B", Row = 3, LockCell = true } });

            XmlExportFile export = FileGenerator.GenerateExport(spreadsheet);

            Assert.Equal(Resources.ProcessedSuccessfullyText, export.StatusMessage);
            // GetCellValue takes a path, so the exported bytes are written to a temporary file.
            var path = Path.Combine(Directory.CreateTempSubdirectory().FullName, "people.xlsx");
            File.WriteAllBytes(path, export.FileData);
            Assert.Equal("Alice", SpreadsheetUtility.GetCellValue(path, "People", "A3"));
            Assert.Equal("42", SpreadsheetUtility.GetCellValue(path, "People", "B2"));
            using (var document = SpreadsheetDocument.Open(path, false))
            {
                var strings = document.WorkbookPart.SharedStringTablePart.SharedStringTable.Elements<SharedStringItem>().Select(item => item.InnerText).ToList();
                // Alice is written twice but is expected once in the shared-string table, so the
                // exporter reuses the index.
                Assert.Single(strings, "Alice");
                var numberCell = document.WorkbookPart.WorksheetParts.Single().Worksheet.Descendants<Cell>().Single(cell => cell.CellReference == "B2");
                // The numeric text "42" is expected to be written as a Number cell, not a shared
                // string.
                Assert.Equal(CellValues.Number, numberCell.DataType.Value);
                Assert.Equal("'People'!$A$1:$B$3", document.WorkbookPart.Workbook.DefinedNames.Elements<DefinedName>().Single().Text);
            }
        }

        [Fact]
        public void GetCellValue_ReadsBooleansAsText_AndRejectsAnUnknownSheet()
        {
            var path = Path.Combine(Directory.CreateTempSubdirectory().FullName, "flags.xlsx");
            // The document is edited in place: boolean cells stored as 0 and 1, no D1 cell, and E1
            // holding a formula with a cached value of 3.
            using (var stream = Workbook(null, ["x"]))
            using (var document = SpreadsheetDocument.Open(stream, true))
            {
                var row = document.WorkbookPart.WorksheetParts.Single().Worksheet.Descendants<Row>().Single();
                row.Append(new Cell { CellReference = "B1", DataType = CellValues.Boolean, CellValue = new CellValue("0") });
                row.Append(new Cell { CellReference = "C1", DataType = CellValues.Boolean, CellValue = new CellValue("1") });
                row.Append(new Cell { CellReference = "E1", CellFormula = new CellFormula("1+2"), CellValue = new CellValue("3") });
                document.Save();
                // Clone writes a copy of the package to the path; the copy is disposed at once.
                document.Clone(path).Dispose();
            }

            // Booleans are expected as FALSE and TRUE, a missing cell as null, a formula cell as
            // its cached result, and an unknown sheet name as ArgumentException.
            Assert.Equal("FALSE", SpreadsheetUtility.GetCellValue(path, "Data", "B1"));
            Assert.Equal("TRUE", SpreadsheetUtility.GetCellValue(path, "Data", "C1"));
            Assert.Null(SpreadsheetUtility.GetCellValue(path, "Data", "D1"));
            Assert.Equal("3", SpreadsheetUtility.GetCellValue(path, "Data", "E1"));
            Assert.Throws<ArgumentException>(() => SpreadsheetUtility.GetCellValue(path, "Missing", "A1"));
        }

        /// <summary>
        /// Column letters count in base 26 with no zero digit: AB is 1×26+2, which gives 28
        /// one-based and 27 zero-based, and Z gives 26 and 25.
        /// </summary>
        [Theory]
        [InlineData("A1", 0, 1)]
        [InlineData("Z9", 25, 26)]
        [InlineData("AB12", 27, 28)]
        public void ColumnReferences_ConvertBetweenLettersAndIndexes(string reference, int zeroBasedIndex, int oneBasedIndex)
        {
            Assert.Equal(zeroBasedIndex, SpreadsheetUtility.GetColumnIndex(reference));
            Assert.Equal(oneBasedIndex, SpreadsheetUtility.GetCellReferenceOneBasedIndex(reference));
            // Trimming the trailing digits leaves the letter part of the reference to compare
            // with.
            Assert.Equal(reference.TrimEnd("0123456789".ToCharArray()), SpreadsheetUtility.GetColumnName(zeroBasedIndex));
            Assert.Equal(reference.TrimEnd("0123456789".ToCharArray()), CellXml.ConvertColumnIndexToColumnName(zeroBasedIndex));
        }

        /// <summary>
        /// A trailing comma is expected to give an empty last field, a quoted comma stays inside
        /// its field, and in the third case the doubled quotes are expected to be dropped, giving
        /// say hi.
        /// </summary>
        [Theory]
        [InlineData("a,b,", new[] { "a", "b", "" })]
        [InlineData("\"1,5\",x", new[] { "1,5", "x" })]
        [InlineData("\"say \"\"hi\"\"\",y", new[] { "say hi", "y" })]
        public void ConvertCsvToCellXmls_SplitsLinesIntoCells_KeepingQuotedCommas(string line, string[] values)
        {
            // The header line h1 fills row 1, so the cells under test are those in row 2.
            using var stream = new MemoryStream(System.Text.Encoding.UTF8.GetBytes("h1\n" + line));

            var cells = FileGenerator.ConvertCsvToCellXmls(stream).Where(cell => cell.Row == 2).ToList();

            Assert.Equal(values, cells.Select(cell => cell.Value));
            // Column indexes are expected to be zero-based and consecutive.
            Assert.Equal(Enumerable.Range(0, values.Length), cells.Select(cell => cell.ColumnIndex));
        }

        [Fact]
        public void ConvertValueToCsv_ValueWithACommaAndAQuote_DoublesTheQuote()
        {
            // A value containing a comma or quote is expected to be wrapped in quotes with the
            // inner quote doubled and followed by a separator comma.
            Assert.Equal("\"5\"\" pipe, steel\",", FileGenerator.ConvertValueToCsv("5\" pipe, steel"));
        }

        [Fact]
        public void ResolveSharedStringIndex_ReusesAnIndex_AndMapsNullToTheEmptyItem()
        {
            // The first string gets index 1 because index 0 is taken by an empty item inserted
            // first; null maps to that empty item, and a repeated string reuses its index through
            // the lookup table.
            var table = new SharedStringTable();
            var lookup = new System.Collections.Hashtable();

            Assert.Equal(1, SpreadsheetUtility.ResolveSharedStringIndex(table, lookup, "a"));
            Assert.Equal(2, SpreadsheetUtility.ResolveSharedStringIndex(table, lookup, "b"));
            Assert.Equal(1, SpreadsheetUtility.ResolveSharedStringIndex(table, lookup, "a"));
            Assert.Equal(0, SpreadsheetUtility.ResolveSharedStringIndex(table, lookup, null));
            Assert.Equal(new[] { "", "a", "b" }, table.Elements<SharedStringItem>().Select(item => item.InnerText));
        }

        [Fact]
        public void CellValue_TextThatReadsAsNumberAndDate_IsTypedDecimal()
        {
            // "1.5" could be read as a number or a date; Decimal is expected to win.
            Assert.Equal(TypeCode.Decimal, new CellXml { Value = "1.5" }.TypeCode);
        }

        [Fact]
        public void ParceText_FieldAfterADoublyNestedRecord_StaysAPlainField()
        {
            // Braces delimit nested records, commas separate fields and colons split keys from
            // values.
            var parser = new ParseColumn { RecordStart = '{', RecordEnd = '}', FieldBreak = ',', KeyValueBreak = ":" };

            // After the two nested records close, d:2 is expected back at the top level with the
            // parent id passed in.
            var last = parser.ParceText("a:{b:{c:1}},d:2", Guid.Empty).Last();

            Assert.Equal(("d", "2", Guid.Empty), (last.FieldName, last.FieldValue, last.ParentGuid));
        }

        [Fact]
        public void ProcessFiles_FolderWithOnlyAZipArchive_ProcessesTheWorkbookInside()
        {
            // The folder holds only data.zip containing Book.xlsx; with IncludeZipFiles set,
            // exactly one workbook is expected to be found and processed.
            var folder = Directory.CreateTempSubdirectory().FullName;
            using (var archive = ZipFile.Open(Path.Combine(folder, "data.zip"), ZipArchiveMode.Create))
            using (var entry = archive.CreateEntry("Book.xlsx").Open())
            using (var workbook = Workbook(null, ["Name"], ["Alice"]))
            {
                workbook.CopyTo(entry);
            }
            var settings = new ConvertXlsxToCsv { IncludeZipFiles = true, ExportCsvFolderLocation = Directory.CreateTempSubdirectory().FullName };

            var results = ProcessXlsxFile.ProcessFiles(folder, settings, false);

            Assert.False(results.NoExcelFilesFound);
            Assert.Single(results.ProcessedExcelFiles);
        }

        [Fact]
        public void ProcessFiles_ExportedLine_QuotesACommaOrQuote_AndTakesAFormulasResult()
        {
            // Builds Book.xlsx on disk with a last cell, C2, whose formula is 1+2 while its stored
            // value stays 3.
            var folder = Directory.CreateTempSubdirectory().FullName;
            using (var file = File.Create(Path.Combine(folder, "Book.xlsx")))
            using (var workbook = Workbook(null, ["Name", "City", "Sum"], ["Alice", "Paris, \"FR\"", "3"]))
            {
                // The MemoryStream is opened for editing; disposing the document saves the change
                // back into the stream, which is then rewound before copying.
                using (var document = SpreadsheetDocument.Open(workbook, true))
                {
                    document.WorkbookPart.WorksheetParts.Single().Worksheet.Descendants<Cell>().Last().CellFormula = new CellFormula("1+2");
                }
                workbook.Position = 0;
                workbook.CopyTo(file);
            }
            // Header row 1 is read and included, with no row, file or file-table ids added, so the
            // exported line holds only the cell values.
            var table = new SolreTro.OpenXml.Office.Excel.Table { HasHeaderRow = true, IncludeHeaders = true, HeaderRowStart = 1, AddRowIDGUID = false };
            var settings = new ConvertXlsxToCsv { AddFileGUIDToTableRecords = false, CreateFileIDTable = false, ExportCsvFolderLocation = Directory.CreateTempSubdirectory().FullName };
            settings.ConvertSheets.Add(new ConvertSheet { Name = "Data", Table = table });

            ProcessXlsxFile.ProcessFiles(folder, settings, false);

            // Line endings are normalized before comparing; the comma-and-quote value is expected
            // quoted with its quotes doubled, and the formula cell is expected to give its result
            // 3.
            Assert.EndsWith(",Alice,\"Paris, \"\"FR\"\"\",3\n", table.ExportedData.ReplaceLineEndings("\n"));
        }

        [Fact]
        public void UpdateReportCiteFields_LeavesTheEditorRespectingReadOnlyRanges()
        {
            var editor = new Telerik.Windows.Documents.Model.RadDocumentEditor(new Telerik.Windows.Documents.Model.RadDocument());

            editor.UpdateReportCiteFields("Smi01");

            // After updating the cite fields, the editor is expected to respect read-only ranges.
            Assert.True(editor.RespectReadOnlyRanges);
        }

        /// <summary>
        /// Writes a zip holding only the document and footnotes entries that are not null;
        /// entryPrefix is prepended to each entry name, so "/" gives /word/document.xml.
        /// </summary>
        private static string Docx(string? footnotesXml, string? documentXml, string entryPrefix = "")
        {
            var path = Path.Combine(Directory.CreateTempSubdirectory().FullName, "report.docx");
            using (var archive = ZipFile.Open(path, ZipArchiveMode.Create))
            {
                foreach (var (name, xml) in new[] { ("word/document.xml", documentXml), ("word/footnotes.xml", footnotesXml) })
                {
                    if (xml != null)
                    {
                        using var writer = new StreamWriter(archive.CreateEntry(entryPrefix + name).Open());
                        writer.Write(xml);
                    }
                }
            }
            return path;
        }

        /// <summary>
        /// Separator and continuation-separator footnotes with ids -1 and 0, which are not counted
        /// as content.
        /// </summary>
        private const string SystemFootnotes = "<w:footnote w:type=\"separator\" w:id=\"-1\"/><w:footnote w:type=\"continuationSeparator\" w:id=\"0\"/>";

        /// <summary>
        /// Cases: only system footnotes gives 0 and false; two content footnotes, one with a
        /// single-quoted id, give 2 and true; a footnote reference with no footnotes part gives 0
        /// but true; no parts at all gives 0 and false.
        /// </summary>
        [Theory]
        [InlineData(SystemFootnotes, "<w:body/>", 0, false)]
        [InlineData(SystemFootnotes + "<w:footnote w:id=\"1\"><w:p/></w:footnote><w:footnote w:id='2'/>", "<w:body/>", 2, true)]
        [InlineData(null, "<w:r><w:footnoteReference w:id=\"1\"/></w:r>", 0, true)]
        [InlineData(null, null, 0, false)]
        public void DocxFootnotes_CountOnlyContentFootnotes_AndAReferenceAloneMarksTheDocument(string? footnotesXml, string? documentXml, int count, bool hasFootnotes)
        {
            var path = Docx(footnotesXml, documentXml);

            Assert.Equal(count, DocxInspectionUtility.CountContentFootnotes(path));
            Assert.Equal(hasFootnotes, DocxInspectionUtility.HasFootnotes(path));
        }

        [Fact]
        public void DocxFootnotes_MissingOrBrokenFile_CountsAsNone()
        {
            // A file that is not a zip and a path that does not exist are both expected to report
            // no footnotes rather than throw.
            var broken = Path.Combine(Directory.CreateTempSubdirectory().FullName, "broken.docx");
            File.WriteAllText(broken, "not a zip");

            Assert.False(DocxInspectionUtility.HasFootnotes(broken));
            Assert.False(DocxInspectionUtility.HasFootnotes(broken + ".missing"));
        }

        [Fact]
        public void Normalize_RenamesPartsToTheirPlainPackageNames()
        {
            // Entries are written with a leading slash; after Normalize they are expected under
            // their plain names, and the single footnote counts again.
            var path = Docx("<w:footnote w:id=\"1\"/>", "<w:body/>", "/");

            RichTextDocxGdPictureNormalizer.Normalize(path);

            using var archive = ZipFile.OpenRead(path);
            Assert.Equal(new[] { "word/document.xml", "word/footnotes.xml" }, archive.Entries.Select(entry => entry.FullName).OrderBy(name => name));
            Assert.Equal(1, DocxInspectionUtility.CountContentFootnotes(path));
        }
    }
}
