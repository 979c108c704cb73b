/*
 * Builds Excel and Word packages in memory with the Open XML SDK and returns their bytes, turns
 * CSV text into cell objects or an xlsx file, formats single CSV values, and reads sheets or named
 * ranges of a workbook into DataTables. The spreadsheet path creates a workbook, one worksheet
 * part per sheet object, one shared string table handed to every sheet writer, and the defined
 * names. The Word path adds numbering, style, header and footer parts, writes their relationship
 * ids into the body's section properties, and builds and saves the main document last. CSV import
 * feeds the Excel export, while the import side streams rows with OpenXmlReader and types each
 * value through SetDataRowValue.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;
using DocumentFormat.OpenXml.Wordprocessing;
using SolreTro.OpenXml.Properties;
using CellValues = DocumentFormat.OpenXml.Spreadsheet.CellValues;
using Header = DocumentFormat.OpenXml.Wordprocessing.Header;

namespace SolreTro.OpenXml.Office;

#region file generator class

// Simplifies the interaction using the Open XML SDK.
public static class FileGenerator
{
    #region excel file generation
        /// <summary>
        /// Builds an xlsx in memory from the sheet and range objects. A null argument gives a
        /// result with the error status and no FileData instead of an exception; otherwise FileData
        /// holds the whole package and the status reports success.
        /// </summary>
        public static XmlExportFile GenerateExport(Excel.SpreadsheetXml spreadsheetXml)
        {
          var retVal = new XmlExportFile();

          if (spreadsheetXml == null)
          {
            retVal.StatusMessage = Resources.ErrorWhileProcessingText;
            return retVal;
          }

          using (var memoryStream = new MemoryStream())
          {

            // The package is written into the memory stream when this using block disposes it,
            // which is why the bytes are read only after the block ends.
            using (var spreadsheetDocument = SpreadsheetDocument.Create(memoryStream, DocumentFormat.OpenXml.SpreadsheetDocumentType.Workbook))
            {
              // One lookup and one shared string table are handed to every sheet's writer, so both
              // carry over from sheet to sheet.
              var sharedStringIdLookup = new Hashtable();
                
              // Add a WorkbookPart to the document.
              var workbookpart = spreadsheetDocument.AddWorkbookPart();
              workbookpart.Workbook = new Workbook();

              // Add Sheets to the Workbook.
              var sheets = workbookpart.Workbook.AppendChild(new Sheets());

              SharedStringTablePart sharedStringTablePart = null;


              // With no sheet objects the loop never runs, no shared string part is created and
              // the workbook has an empty Sheets element.
              foreach (var sheetXml in spreadsheetXml.SheetsXml)
              {
                // The shared string part is created on the first sheet and found again on each
                // later one, so the workbook keeps a single table.
                if (spreadsheetDocument.WorkbookPart.GetPartsOfType<SharedStringTablePart>().Count() > 0)
                {
                  sharedStringTablePart = spreadsheetDocument.WorkbookPart.GetPartsOfType<SharedStringTablePart>().FirstOrDefault();
                }
                else
                {
                  sharedStringTablePart = spreadsheetDocument.WorkbookPart.AddNewPart<SharedStringTablePart>();
                  sharedStringTablePart.SharedStringTable = new SharedStringTable();
                }

                // Add a WorksheetPart to the WorkbookPart.
                var worksheetPart = workbookpart.AddNewPart<WorksheetPart>();

                // Append a new worksheet and associate it with the workbook.
                var sheet = new Sheet()
                                  {
                                    Id = workbookpart.GetIdOfPart(worksheetPart),
                                    SheetId = Convert.ToUInt32(sheetXml.Index),
                                    Name = sheetXml.SheetName
                                  };
                // SheetId is taken from each sheet object's Index, so those indexes decide the
                // workbook's sheet ids, while Id is the relationship id that ties the entry to its
                // worksheet part.
                sheets.Append(sheet);

                // The worksheet part is created and related before the writer runs, so the writer
                // only has to fill its content.
                sheetXml.WriteWorksheet(sharedStringTablePart.SharedStringTable,sharedStringIdLookup, worksheetPart);
              }

              // DefinedNames is created only when there is at least one range; with none the
              // workbook gets no element for it.
              if (spreadsheetXml.RangesXml.Any() && workbookpart.Workbook.DefinedNames == null)
              {
                workbookpart.Workbook.DefinedNames = new DefinedNames();
              }
              foreach (var rangeXml in spreadsheetXml.RangesXml)
              {
                // Each range becomes a defined name whose text is the range reference exactly as
                // given on the range object.
                var definedName = new DefinedName();
                definedName.Name = rangeXml.NamedRange;
                definedName.Text = rangeXml.SpecificRange;
                workbookpart.Workbook.DefinedNames.Append(definedName);
              }
              // Saving writes the string table into its part; the null-conditional covers the case
              // with no sheets, where no part was created.
              if (sharedStringTablePart?.SharedStringTable != null)
                  sharedStringTablePart.SharedStringTable.Save();
            }
            memoryStream.Flush();
            // ToArray copies the whole stream whatever its current position.
            retVal.FileData = memoryStream.ToArray();
            retVal.StatusMessage = Resources.ProcessedSuccessfullyText;
            return retVal;
          }
        }
    #endregion




    #region document generation
        /// <summary>
        /// Builds a docx from the document object and returns its bytes. Unlike the spreadsheet
        /// export, a null argument throws ArgumentNullException. Header and footer parts get their
        /// relationship ids first, those ids are written into the body's section properties, and
        /// the main document is assigned and saved last.
        /// </summary>
        public static byte[] GenerateExport(Word.WordDocBase docBase)
        {
          var hasTitlePage = false;

          if (docBase == null)
          {
            throw new ArgumentNullException("docBase");
          }
          byte[] output;
          using (var memoryStream = new MemoryStream())
          {
            using (var document = WordprocessingDocument.Create(memoryStream, WordprocessingDocumentType.Document))
            {

              var mainDocumentPart = document.AddMainDocumentPart();

              mainDocumentPart.DeleteParts(mainDocumentPart.HeaderParts);
              mainDocumentPart.DeleteParts(mainDocumentPart.FooterParts);

              var numberDefinitionsPart = mainDocumentPart.AddNewPart<NumberingDefinitionsPart>();

              // The numbering and style elements are taken from the document object as they are
              // and become the roots of their new parts.
              numberDefinitionsPart.Numbering = docBase.NumberingDefinitions.RootNumberingElement;
              var styleDefinitionsPart = mainDocumentPart.AddNewPart<StyleDefinitionsPart>();

              styleDefinitionsPart.Styles = docBase.StylingDefinitions.Styles;

              // Each header gets its own part, and its relationship id is stored back on the
              // header object as a HeaderReference with the header's type, which the section code
              // below reads.
              foreach (var documentHeader in docBase.DocumentHeaders)
              {
                var newHeaderPart = mainDocumentPart.AddNewPart<HeaderPart>();
                newHeaderPart.Header = documentHeader.DocumentElement as Header;

                string headerPartId = mainDocumentPart.GetIdOfPart(newHeaderPart);

                documentHeader.HeaderReference = new HeaderReference { Id = headerPartId, Type = documentHeader.HeaderFooterType };

              }

              // Footers follow the same steps, storing a FooterReference on each footer object.
              foreach (var documentFooter in docBase.DocumentFooters)
              {

                var newFooterPart = mainDocumentPart.AddNewPart<FooterPart>();

                newFooterPart.Footer = documentFooter.DocumentElement as Footer;

                string footerPartId = mainDocumentPart.GetIdOfPart(newFooterPart);

                documentFooter.FooterReference = new FooterReference { Id = footerPartId, Type = documentFooter.HeaderFooterType };

              }

              // A first-page header or footer is shown only when the section has a titlePg
              // element, so one is added whenever any header or footer has type First.
              hasTitlePage = docBase.DocumentHeaders.Any(o => o.HeaderFooterType == HeaderFooterValues.First) ||
                             docBase.DocumentFooters.Any(o => o.HeaderFooterType == HeaderFooterValues.First);


              var sectionProperties = docBase.DocumentBody.Body.Descendants<SectionProperties>();

              // Existing sections each receive the references; older header and footer references
              // are removed first, so each section ends with exactly the ones built here.
              if (sectionProperties.Count() > 0)
              {
                foreach (var properties in sectionProperties)
                {
                  properties.RemoveAllChildren<HeaderReference>();
                  properties.RemoveAllChildren<FooterReference>();

                  foreach (var header in docBase.DocumentHeaders)
                  {
                    // PrependChild puts each reference at the front, so references end up ahead of
                    // the other section settings. Footers, prepended last, come before headers,
                    // and each group is in reverse list order. Each section gets its own copy, as
                    // an element can sit in one place only.
                    properties.PrependChild(header.HeaderReference.CloneNode(true));
                  }

                  foreach (var footer in docBase.DocumentFooters)
                  {
                    properties.PrependChild(footer.FooterReference.CloneNode(true));

                  }

                  if (hasTitlePage)
                  {
                    var titlePage = new TitlePage();

                    // TitlePage goes after the children already in the section.
                    properties.Append(titlePage);
                  }
                }
              }
              else
              {
                // With no section properties in the body, one is built and appended as the body's
                // last child, which WordprocessingML treats as the final section. The reference
                // objects are used here without cloning, since only this one section holds them.
                var sp = new SectionProperties();
                foreach (var header in docBase.DocumentHeaders)
                {
                  sp.PrependChild(header.HeaderReference);
                }

                foreach (var footer in docBase.DocumentFooters)
                {
                  sp.PrependChild(footer.FooterReference);

                }

                if (hasTitlePage)
                {
                  TitlePage tp = new TitlePage();

                  sp.Append(tp);
                }
                docBase.DocumentBody.Body.Append(sp);
              }
              // FinalizeDocument receives the package and main part after the references are in
              // place and before the Document is assigned.
              docBase.FinalizeDocument(document, mainDocumentPart);
              mainDocumentPart.Document = docBase.AppendBodyToDocumentAndGetDocument();
              // Save writes the Document into its part before the package is disposed at the end
              // of the using block; the bytes are read after that.
              mainDocumentPart.Document.Save();

            }
            output = memoryStream.ToArray();
          }
          return output;
        }
    #endregion




    #region CSV Conversions
        /// <summary>
        /// Wraps one CSV file into a one-sheet workbook named Sheet1 and exports it. A missing file
        /// or an extension other than .csv, compared without regard to letter case, gives a result
        /// with only a status message and no FileData.
        /// </summary>
        public static XmlExportFile ConvertCsvToXlsx(string fileName)
        {
          var fileInfo = new FileInfo(fileName);
          if (!fileInfo.Exists)
          {
            return new XmlExportFile { StatusMessage = "File doest not exist" };
          }

          if (fileInfo.Extension.ToLower() != ".csv")
          {
            return new XmlExportFile { StatusMessage = "Is not a csv File" };
          }

          var spreadsheetXml = new Excel.SpreadsheetXml();
          var sheetXml = spreadsheetXml.AddSheetXml("Sheet1");

          foreach (var cell in ConvertCsvToCellXmls(fileName))
          {
            sheetXml.CellsXml.Add(cell);
          }

          return GenerateExport(spreadsheetXml);

        }

        /// <summary>
        /// Returns an empty list, not an error, when the file is missing or not .csv; otherwise
        /// opens the file for reading and parses the stream.
        /// </summary>
        public static List<Excel.CellXml> ConvertCsvToCellXmls(string fileName)
        {
          var output = new List<Excel.CellXml>();
          var fileInfo = new FileInfo(fileName);
          if (!fileInfo.Exists)
          {
            return output;
          }

          if (fileInfo.Extension.ToLower() != ".csv")
          {
            return output;
          }

          using (FileStream stream = File.OpenRead(fileName))
          {
            return ConvertCsvToCellXmls(stream);
          }
        }

        /// <summary>
        /// Parses CSV text line by line into cell objects with zero-based row and column indexes,
        /// one row per line, keeping every value as text. The stream must allow seeking, since
        /// Position is reset to 0, and disposing the StreamReader also closes the stream.
        /// </summary>
        public static List<Excel.CellXml> ConvertCsvToCellXmls(Stream stream)
        {
          stream.Position = 0;
          using (var reader = new StreamReader(stream))
          {
            var cellXmls = new List<Excel.CellXml>();

            var rowIndex = 0;

            while (!reader.EndOfStream)
            {
              string line = reader.ReadLine();

              // Doubled quotes are dropped before parsing, so an escaped quote does not reach the
              // value: the line a,"x""y",b becomes a,"xy",b and gives a, xy and b.
              line = line.Replace("\"\"", string.Empty);

              List<string> cellValues = new List<string>();

              // Lines holding a quote go through a character scan; lines without one are split on
              // every comma.
              if (line.Contains('\"'))
              {
                var inDoubleQuotes = false;
                var valueBuilder = new StringBuilder();
                foreach (char c in line)
                {
                  // Quote characters only toggle the in-quotes state and are not kept, and a comma
                  // inside quotes stays in the text. For "1,5",x the scan gives 1,5 and then x.
                  switch (c)
                  {
                    case '\"':
                      inDoubleQuotes = !inDoubleQuotes;
                      break;
                    case ',':
                      if (!inDoubleQuotes)
                      {
                        cellValues.Add(valueBuilder.ToString());
                        valueBuilder.Clear();
                      }
                      else
                      {
                        valueBuilder.Append(c);
                      }
                      break;
                    default:
                      valueBuilder.Append(c);
                      break;
                  }
                }

                // The last field is added only when it holds text, so in this branch a trailing
                // comma adds no final empty value, whereas Split in the other branch gives one.
                if (valueBuilder.Length > 0)
                {
                  cellValues.Add(valueBuilder.ToString());
                  valueBuilder.Clear();
                }
              }
              else
              {
                // Split keeps empty fields: a,,b gives three values, the middle one empty.
                cellValues = line.Split(',').ToList();
              }

              var columnIndex = 0;
              foreach (var cellValue in cellValues)
              {
                // Object initializers assign in written order, so DetermineValueTypeOnSet is
                // already false when Value is set.
                var cellXml = new Excel.CellXml
                {
                  DetermineValueTypeOnSet = false,
                  RowIndex = rowIndex,
                  ColumnIndex = columnIndex,
                  Value = cellValue
                };


                cellXmls.Add(cellXml);
                columnIndex++;
              }
              // Every line advances the row index; an empty line still yields one empty cell from
              // Split.
              rowIndex++;
            }
            return cellXmls;
          }
        }

        /// <summary>
        /// Formats the value followed by a comma separator.
        /// </summary>
        public static String ConvertValueToCsv(String value)
        {
          return ConvertValueToCsv(value, true); 
        }

        /// <summary>
        /// Only values containing a comma are wrapped in quotes, and quotes inside such a value are
        /// doubled so the value stays one field.
        /// </summary>
        public static String ConvertValueToCsv(String value, bool add_Comma)
        {
          // valueAddon is the trailing separator, a comma when add_Comma is true and empty
          // otherwise, so the last value of a row can be written without one.
          string valueAddon = String.Empty;
          if(add_Comma) 
          { 
            valueAddon = ","; 
          }

          if (value.Contains(","))
          {
            // For example a,b"c becomes "a,b""c", with the separator. The value must not be null,
            // as Contains is called on it.
            return "\"" + value.Replace("\"", "\"\"") + "\""+valueAddon;
          }
          return $"{value}{valueAddon}";         
        }
    #endregion



    #region Import excel file data tables
        /// <summary>
        /// If Extract Range xmls are specified, the import will return a data table for each defined name
        /// If no ranges are specified, the import will return a datatable for each sheetxml in the workbook
        /// </summary>
        public static Excel.ExtractedDataTable ImportExcelFileIntoDataTables(Excel.ExtractExcelFile extractExcelFile)
        {
          // A null request or missing FileData returns the result with the missing-object status
          // and no tables.
          Excel.ExtractedDataTable extractedDataTables = new Excel.ExtractedDataTable();
          if (extractExcelFile == null || extractExcelFile.FileData == null)
          {
            extractedDataTables.StatusMessage = Resources.MissingObjectText;
            return extractedDataTables;
          }

          // The second argument false opens the package read-only.
          using (var spreadsheetDocument = SpreadsheetDocument.Open(extractExcelFile.FileData, false))
          {
            // The shared string items stay null when the workbook has no shared string part and
            // are passed on as they are to GetCellValue.
            IEnumerable<SharedStringItem> sharedStringItems = null;

            if (spreadsheetDocument.WorkbookPart.SharedStringTablePart != null)
            {
              sharedStringItems = spreadsheetDocument.WorkbookPart.SharedStringTablePart.SharedStringTable.Elements<SharedStringItem>();
            }

            // With no imports requested, one import per sheet starting at A1 is added to the
            // caller's own list, so this call changes the request object.
            if (extractExcelFile.RangeXmlImports == null || extractExcelFile.RangeXmlImports.Count == 0)
            {
              foreach (var sheet in spreadsheetDocument.WorkbookPart.Workbook.Sheets.Elements<Sheet>())
              {
                extractExcelFile.RangeXmlImports.Add(new Excel.RangeXmlImport
                {
                  SheetXml = new Excel.SheetXmlImport
                  {
                    SheetName = sheet.Name
                  },
                  TopLeftCell = new Excel.CellXml
                  {
                    Column = "A",
                    Row = 1
                  }
                });
              }
            }


            // Tables are added to the result while the document is still open, as the reader needs
            // the open package.
            ImportRangeXml(extractExcelFile, extractedDataTables, spreadsheetDocument, sharedStringItems);

          }

          return extractedDataTables;
        }

        /// <summary>
        /// For each import, picks a worksheet, streams its rows and adds one DataTable to the
        /// result; an import whose sheet name matches no sheet adds no table. Sheet row 1 builds
        /// the columns and every other row in range becomes a data row.
        /// </summary>
        private static void ImportRangeXml(Excel.ExtractExcelFile extractExcelFile, Excel.ExtractedDataTable extractedDataTable, SpreadsheetDocument spreadsheetDocument, IEnumerable<SharedStringItem> sharedStringItems)
        {
          // The defined names are read once and reused for every import.
          IList<Excel.DefinedNameValue> nameValues = Excel.XmlFile.BuildDefinedNamesTable(spreadsheetDocument.WorkbookPart);
          foreach (var rangeXmlImport in extractExcelFile.RangeXmlImports)
          {
            var sheet = spreadsheetDocument.WorkbookPart.Workbook.Sheets.Elements<Sheet>().FirstOrDefault(o => o.Name == rangeXmlImport.SheetXml.SheetName);

            if (sheet != null)
            {
              WorksheetPart worksheetPart = null;

              Excel.DefinedNameValue matchedName = null;
              // A named range that is found can redirect reading to the sheet named in its
              // definition, while the table name below stays the requested sheet's name.
              if (!string.IsNullOrEmpty(rangeXmlImport.NamedRange))
              {
                matchedName = nameValues.FirstOrDefault(o => o.Key == rangeXmlImport.NamedRange);

                if (matchedName != null && spreadsheetDocument.WorkbookPart.Workbook.Descendants<Sheet>().Any())
                {
                  //Get the Sheet Object
                  var theSheet = spreadsheetDocument.WorkbookPart.Workbook.Descendants<Sheet>().Where(s => matchedName.SheetName.Equals((string)s.Name)).FirstOrDefault();

                  if (theSheet != null)
                  {
                    //Get the Worksheet Instance.
                    var theSheetid = theSheet.Id;

                    worksheetPart = (WorksheetPart)spreadsheetDocument.WorkbookPart.GetPartById(theSheetid);
                  }

                }
                
              }

              // Falls back to the requested sheet when no named range is given, the name is not
              // defined or its sheet was not found.
              if (worksheetPart == null)
                worksheetPart = (WorksheetPart)spreadsheetDocument.WorkbookPart.GetPartById(sheet.Id);

              if (worksheetPart != null)
              {
                // OpenXmlReader walks the worksheet as a stream of elements and only Row elements
                // are loaded, so a large sheet is never built as one tree.
                using (var oxr = OpenXmlReader.Create(worksheetPart))
                {
                  var newDataTable = new DataTable
                  {
                    Locale = CultureInfo.InvariantCulture,
                    TableName = sheet.Name
                  };

                  // The table is added to the result before it is filled, so a sheet with no rows
                  // still yields an empty table.
                  extractedDataTable.DataTables.Add(newDataTable);

                  while (oxr.Read())
                  {
                    if (oxr.ElementType == typeof(Row))
                    {
                      var row = (Row)oxr.LoadCurrentElement();
                      // With a named range, rows outside it are skipped entirely, row 1 included;
                      // the table then gets no columns and every data cell fails the column check
                      // below.
                      if (matchedName == null || matchedName.WithinRange(row))
                      {
                        // Caller-supplied headers, in column index order and with their types,
                        // take the place of row 1's text only when HasHeaderRow is set and at
                        // least one header is given; otherwise row 1's cell text names the
                        // columns, which are typed as string.
                        if (row.RowIndex == 1 && rangeXmlImport.SheetXml.HasHeaderRow && rangeXmlImport.SheetXml.ColumnHeaders.Count > 0)
                        {
                          foreach (var cellXml in rangeXmlImport.SheetXml.ColumnHeaders.OrderBy(o => o.ColumnIndex))
                          {
                            newDataTable.Columns.Add(cellXml.Value, cellXml.CellType);
                          }
                        }
                        else if (row.RowIndex == 1)
                        {
                          foreach (var cell in row.Elements<Cell>())
                          {
                            // A header cell missing from the row still gets an unnamed column, so
                            // each column keeps the index of its sheet column.
                            while (newDataTable.Columns.Count < Excel.SpreadsheetUtility.GetColumnIndex((string)cell.CellReference))
                              newDataTable.Columns.Add();
                            newDataTable.Columns.Add(Excel.SpreadsheetUtility.GetCellValue(sharedStringItems, cell));
                          }
                        }
                        else
                        {
                          // A new row starts with DBNull in each column; only cells that pass the
                          // range check and fall within an existing column are written, and the
                          // row is added even if nothing was set.
                          var dataRow = newDataTable.NewRow();
                          foreach (var cell in row.Elements<Cell>())
                          {
                            if (matchedName == null || matchedName.WithinRange(cell))
                            {

                              var columnIndex = Excel.SpreadsheetUtility.GetColumnIndex((string)cell.CellReference);
                              // GetColumnIndex returns a nullable index; cells with no index or to
                              // the right of the last column are dropped.
                              if (columnIndex != null && columnIndex.Value < newDataTable.Columns.Count)
                              {
                                var dataColumn = newDataTable.Columns[columnIndex.Value];
                                var cellValue = Excel.SpreadsheetUtility.GetCellValue(sharedStringItems, cell);
                                SetDataRowValue(dataRow, columnIndex.Value, cellValue, dataColumn.DataType);
                              }
                            }
                          }
                          newDataTable.Rows.Add(dataRow);
                        }
                      }

                    }
                  }
                }
              }
            }
          }
        }

        /// <summary>
        /// Writes a cell's text into a column of the given type. Every numeric and date case parses
        /// with the invariant culture, so '.' is the decimal separator whatever the current
        /// culture. Text that does not parse leaves the existing value, DBNull for a new row: 12.5
        /// in an Int32 column fails and the cell stays empty.
        /// </summary>
        private static void SetDataRowValue(DataRow dataRow, int columnIndex, string cellValue, Type dataType)
        {
          switch (dataType)
          {
            case Type i when i == typeof(bool):
              // Boolean parsing accepts True or False in any letter case, but not 1 or 0.
              if (Boolean.TryParse(cellValue, out bool boolCellValueEmpty))
              {
                dataRow[columnIndex] = Convert.ToBoolean(cellValue, CultureInfo.InvariantCulture);
              }
              break;
            case Type i when i == typeof(byte):
              if (Byte.TryParse(cellValue, CultureInfo.InvariantCulture, out byte byteCellValueEmpty))
              {
                dataRow[columnIndex] = Convert.ToByte(cellValue, CultureInfo.InvariantCulture);
              }
              break;
            case Type i when i == typeof(char):
              // A char column takes only text of exactly one character.
              if (Char.TryParse(cellValue, out char charCellValueEmpty))
              {
                dataRow[columnIndex] = Convert.ToChar(cellValue, CultureInfo.InvariantCulture);
              }
              break;
            case Type i when i == typeof(DateTime):
              if (DateTime.TryParse(cellValue, CultureInfo.InvariantCulture, out DateTime dateTimeCellValueEmpty))
              {
                dataRow[columnIndex] = Convert.ToDateTime(cellValue, CultureInfo.InvariantCulture);
              }
              break;
            case Type i when i == typeof(Decimal):
              if (Decimal.TryParse(cellValue, CultureInfo.InvariantCulture, out decimal decimalCellValueEmpty))
              {
                dataRow[columnIndex] = Convert.ToDecimal(cellValue, CultureInfo.InvariantCulture);
              }
              break;
            case Type i when i == typeof(Int16):
              if (Int16.TryParse(cellValue, CultureInfo.InvariantCulture, out short shortCellValueEmpty))
              {
                dataRow[columnIndex] = Convert.ToInt16(cellValue, CultureInfo.InvariantCulture);
              }
              break;
            case Type i when i == typeof(Int32):
              if (Int32.TryParse(cellValue, CultureInfo.InvariantCulture, out int intCellValueEmpty))
              {
                dataRow[columnIndex] = Convert.ToInt32(cellValue, CultureInfo.InvariantCulture);
              }
              break;

            case Type i when i == typeof(Int64):
              if (Int64.TryParse(cellValue, CultureInfo.InvariantCulture, out long longCellValueEmpty))
              {
                dataRow[columnIndex] = Convert.ToInt64(cellValue, CultureInfo.InvariantCulture);
              }
              break;
            case Type i when i == typeof(SByte):
              if (SByte.TryParse(cellValue, CultureInfo.InvariantCulture, out sbyte sByteCellValueEmpty))
              {
                dataRow[columnIndex] = Convert.ToSByte(cellValue, CultureInfo.InvariantCulture);
              }
              break;
            // Strings are stored as read, with no parsing.
            case Type i when i == typeof(String):
              dataRow[columnIndex] = cellValue;
              break;
            case Type i when i == typeof(Single):
              if (Single.TryParse(cellValue, CultureInfo.InvariantCulture, out float floatCellValueEmpty))
              {
                dataRow[columnIndex] = Convert.ToSingle(cellValue, CultureInfo.InvariantCulture);
              }
              break;
            case Type i when i == typeof(UInt16):
              if (UInt16.TryParse(cellValue, CultureInfo.InvariantCulture, out ushort uShortCellValueEmpty))
              {
                dataRow[columnIndex] = Convert.ToUInt16(cellValue, CultureInfo.InvariantCulture);
              }
              break;
            case Type i when i == typeof(Double):
              if (Double.TryParse(cellValue, CultureInfo.InvariantCulture, out double doubleCellValueEmpty))
              {
                dataRow[columnIndex] = Convert.ToDouble(cellValue, CultureInfo.InvariantCulture);
              }
              break;
            case Type i when i == typeof(UInt32):
              if (UInt32.TryParse(cellValue, CultureInfo.InvariantCulture, out uint uIntCellValueEmpty))
              {
                dataRow[columnIndex] = Convert.ToUInt32(cellValue, CultureInfo.InvariantCulture);
              }
              break;
            case Type i when i == typeof(UInt64):
              if (UInt64.TryParse(cellValue, CultureInfo.InvariantCulture, out ulong uLongCellValueEmpty))
              {
                dataRow[columnIndex] = Convert.ToUInt64(cellValue, CultureInfo.InvariantCulture);
              }
              break;

            // Types without a case, such as Guid, are never set and keep their existing value.
            default:
              break;
          }
        }
    #endregion
}
    #endregion
