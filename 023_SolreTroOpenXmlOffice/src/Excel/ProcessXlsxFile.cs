/*
 * Reads Excel workbooks from one folder and from ZIP archives found there, or CSV files that are
 * first turned into workbooks, and copies the rows of configured sheets into CSV text and data
 * rows. These are held on Table objects inside the shared ConvertXlsxToCsv settings. Control runs
 * ProcessFiles → ProcessExcelFile for each file → ProcessSheet for each sheet whose name matches a
 * ConvertSheet → ProcessTable for the sheet's main table and each sub-table, with ProcessCellValue
 * turning every cell into text. The settings object is the shared state: its tables gather rows
 * from every file in turn, HeaderRowApplied flags mark tables whose columns were already set up by
 * an earlier file, and tables are saved only after all files are done. Embedded attachments,
 * drawing images and extra files from archives are copied out under GUID names and logged in
 * ObjectTable, linked to the owning file's FileID.
 */
using OfficeExtractor;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.IO.Packaging;
using System.Linq;
using System.Text.RegularExpressions;
using Path = System.IO.Path;

using SolreTro.OpenXml.Office.Excel.Result;

using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;
using DocumentFormat.OpenXml.Drawing.Spreadsheet;
using A = DocumentFormat.OpenXml.Drawing;

namespace SolreTro.OpenXml.Office.Excel
{
    public class ProcessXlsxFile
    {
        /// <summary>
        /// These three properties are read only by the parameterless ProcessFiles, which hands them
        /// to the static overload that does the folder work.
        /// </summary>
        public string FolderToProcess { get; set; }
        public ConvertXlsxToCsv ConvertXlsxToCsv { get; set; }
        public bool VerboseReporting { get; set; }
        /// <summary>
        /// Procss the Excel files loaded to look for and convert arrays of records marked by a header row with known columns.
        /// </summary>
        public void ProcessFiles()
        {
            // The ProcessResults built by the static overload is discarded here, and
            // ConvertXlsxToCsv must be set first, since a null settings object fails at the
            // overload's first line.
            ProcessFiles(FolderToProcess, ConvertXlsxToCsv, VerboseReporting);
        }
        /// <summary>
        /// Returns a ProcessResults whose flags tell why it stopped early (empty folder value,
        /// folder absent, nothing to read), or after a full run whether the export folder was given
        /// and could be created. Top-level files are handled first, then each archive. The CSV
        /// export comes last because the tables in convertXlsxToCsv keep gathering rows from every
        /// file until then.
        /// </summary>
        public static ProcessResults ProcessFiles(string folder, ConvertXlsxToCsv convertXlsxToCsv, bool verbose)
        {

            // Stamped before any check, so an early return leaves ProcessTimeStarted set while
            // ProcessTimeCompleted is never assigned by this call.
            convertXlsxToCsv.ProcessTimeStarted = DateTimeOffset.Now;

            var results = new ProcessResults() { FolderProcessed = folder, Verbose = verbose, ConvertXlsxToCsv = convertXlsxToCsv };

            // A null or empty folder value stops the run here; a whitespace-only value is passed
            // on to DirectoryInfo.
            if (string.IsNullOrEmpty(folder))
            {
                results.FolderValueEmpty = true;
                return results;
            }

            var di = new DirectoryInfo(folder);
            if (!di.Exists)
            {
                results.FolderDoesNotExist = true;
                return results;
            }

            // Only the top folder is listed, and names match regardless of case, so "REPORT.XLSX"
            // is found by "*.xlsx".
            var enumerationOptions = new EnumerationOptions { MatchCasing = MatchCasing.CaseInsensitive, RecurseSubdirectories = false };

            // With CsvStartingFile the same pattern is reused inside each extracted archive
            // folder, so archives are searched for CSV files instead of workbooks.
            var searchPatter = "*.xlsx";
            if (convertXlsxToCsv.CsvStartingFile)
            {
                searchPatter = "*.csv";
            }
            var excelFiles = di.GetFiles(searchPatter, enumerationOptions).ToList();
            var filesZip = new List<FileInfo>();
            // Besides listing archives, this pattern later yields ".zip" (asterisk removed) as the
            // one extension ExtractFiles leaves out.
            var searchPatterZip = "*.zip";
            if (convertXlsxToCsv.IncludeZipFiles)
            {
                filesZip = di.GetFiles(searchPatterZip, enumerationOptions).ToList();
            }

            // When no file in the top folder matches and no ZIP archive was found, the method
            // returns here, and no CSV is written.
            if ((excelFiles == null || excelFiles.Count == 0) && filesZip.Count == 0)
            {
                results.NoExcelFilesFound = true;
                return results;
            }

            // Results are added in the order GetFiles returns the files, and each call also adds
            // rows to the shared tables, so this is the order in which their rows reach those
            // tables.
            foreach (var excelFile in excelFiles)
            {
                var processFileResult = ProcessExcelFile(excelFile, convertXlsxToCsv);
                results.ProcessedExcelFiles.Add(processFileResult);
            }


            foreach (var zipFile in filesZip)
            {
                // The archive is unpacked to a folder whose path comes back here; that folder's
                // top level is then searched with the same pattern and options as the main folder.
                var zipFolder = ZipArchiveUtility.ExtractZipFileToFolder(zipFile.FullName, convertXlsxToCsv.IncludeZipFilesRecusive);
                var zipFolderInfo = new DirectoryInfo(zipFolder);
                var zipFolderFiles = zipFolderInfo.GetFiles(searchPatter, enumerationOptions).ToList();

                ProcessFileResult processFileResult = null;
                // With exactly one matching file in the archive, its result is added without
                // ZipFileName; with two or more, each result gets the archive's name. An archive
                // with none adds nothing and leaves processFileResult null.
                if (zipFolderFiles.Count == 1)
                {
                    processFileResult = ProcessExcelFile(zipFolderFiles[0], convertXlsxToCsv);
                    results.ProcessedExcelFiles.Add(processFileResult);
                }
                else
                {
                    foreach (var excelFile in zipFolderFiles)
                    {
                        var zipFolderFileResult = ProcessExcelFile(excelFile, convertXlsxToCsv);
                        zipFolderFileResult.ZipFileName = zipFile.Name;
                        results.ProcessedExcelFiles.Add(zipFolderFileResult);

                        // The first file's result is kept so that objects copied from this archive
                        // are linked to its FileID; for a one-file archive that is the single
                        // result from above.
                        if (processFileResult == null)
                        {
                            processFileResult = zipFolderFileResult;
                        }
                    }
                }
                // Objects are pulled from the archive only when at least one file in it was
                // processed, so an archive with no matching file has none of its contents logged.
                if (processFileResult != null && convertXlsxToCsv.ExtractObjects)
                {
                    // The object table's columns are created on first use by whichever of the
                    // three identical blocks in this class runs first; HeaderRowApplied stops the
                    // others from adding them again.
                    if (convertXlsxToCsv.ObjectTable.IncludeHeaders && !convertXlsxToCsv.ObjectTable.HeaderRowApplied)
                    {
                        convertXlsxToCsv.ObjectTable.HeaderRowApplied = true;
                        convertXlsxToCsv.ObjectTable.NewDataTable(true, true);
                        convertXlsxToCsv.ObjectTable.AddColumn(1, "ExtractedFileName");
                        convertXlsxToCsv.ObjectTable.AddColumn(2, "ObjectType");
                        convertXlsxToCsv.ObjectTable.AddColumn(3, "ContentType");
                    }
                    // Every file under the unpacked folder, at any depth, is copied out unless its
                    // extension is ".zip", so the workbooks themselves are logged as objects
                    // alongside other files shipped in the archive. Example: an archive holding
                    // data.xlsx and scan.pdf yields two object rows, both linked to data.xlsx's
                    // FileID.
                    var extractedObjects = ExtractFiles(zipFolder, convertXlsxToCsv.ExtractedImageLocation, searchPatterZip.Replace("*", String.Empty));
                    foreach (var extractedObject in extractedObjects.Objects)
                    {
                        // Each pair names a target column and its value; the ID and FileID column
                        // names come from the object table's settings, and the other three match
                        // the columns added above.
                        var dataPairList = new List<Tuple<string, string>>();
                        dataPairList.Add(new Tuple<string, string>(convertXlsxToCsv.ObjectTable.IDColumnName, extractedObject.ID.ToString()));
                        dataPairList.Add(new Tuple<string, string>(convertXlsxToCsv.ObjectTable.FileIDColumnName, processFileResult.FileID.ToString()));
                        dataPairList.Add(new Tuple<string, string>("ExtractedFileName", extractedObject.FileName));
                        dataPairList.Add(new Tuple<string, string>("ObjectType", extractedObject.ObjectType));
                        dataPairList.Add(new Tuple<string, string>("ContentType", extractedObject.ContentType));
                        convertXlsxToCsv.ObjectTable.AddDataRow(dataPairList);
                    }
                }
            }

            // Set before the CSV export, so the time spent writing files is not counted.
            convertXlsxToCsv.ProcessTimeCompleted = DateTimeOffset.Now;

            // A whitespace-only export location counts as not given; then no table is saved and
            // only ExportFolderNotGiven is set.
            if (!String.IsNullOrWhiteSpace(convertXlsxToCsv.ExportCsvFolderLocation))
            {
                if (!Directory.Exists(convertXlsxToCsv.ExportCsvFolderLocation))
                {
                    // The folder is created if absent, and Exists is checked again to choose
                    // between exporting and setting CouldNotCreateExportFolder.
                    Directory.CreateDirectory(convertXlsxToCsv.ExportCsvFolderLocation);
                }
                if (Directory.Exists(convertXlsxToCsv.ExportCsvFolderLocation))
                {
                    // Tables are saved in a fixed order: the file table and the object table
                    // first. Then, for each ConvertSheet, its main table with its key/value and
                    // parsed-column tables, followed by each sub-table with its own.
                    if (convertXlsxToCsv.CreateFileIDTable && convertXlsxToCsv.FileTable != null)
                    {
                        convertXlsxToCsv.FileTable.SaveToCsv(convertXlsxToCsv);
                    }

                    if (convertXlsxToCsv.ExtractObjects && convertXlsxToCsv.ObjectTable != null)
                    {
                        convertXlsxToCsv.ObjectTable.SaveToCsv(convertXlsxToCsv);
                    }

                    // Every ConvertSheet is exported whether or not any workbook contained its
                    // sheet, since this loop does not look at Present.
                    foreach (var convertSheet in convertXlsxToCsv.ConvertSheets)
                    {
                        if (convertSheet.Table != null)
                        {
                            convertSheet.Table.SaveToCsv(convertXlsxToCsv);
                            if (convertSheet.Table.KeyValuePairTable)
                            {
                                convertSheet.Table.KVPTable.SaveToCsv(convertXlsxToCsv);
                            }
                            // ParseColumns is walked even when there is no key/value table; each
                            // ParcedTable was filled by AddParcedInformationToTable during
                            // ProcessTable.
                            foreach (var parseColumn in convertSheet.Table.ParseColumns)
                            {
                                parseColumn.ParcedTable.SaveToCsv(convertXlsxToCsv);
                            }
                        }
                        foreach (var subTable in convertSheet.SubTables)
                        {
                            subTable.SaveToCsv(convertXlsxToCsv);
                            if (subTable.KeyValuePairTable)
                            {
                                subTable.KVPTable.SaveToCsv(convertXlsxToCsv);
                            }
                            foreach (var parseColumn in subTable.ParseColumns)
                            {
                                parseColumn.ParcedTable.SaveToCsv(convertXlsxToCsv);
                            }
                        }
                    }
                }
                else
                {
                    results.CouldNotCreateExportFolder = true;
                }
            }
            else
            {
                results.ExportFolderNotGiven = true;
            }

            // Runs after the export in both branches, but not after the three early returns above.
            results.SaveFileResults(convertXlsxToCsv);

            return results;
        }
        /// <summary>
        /// Single-file entry point. The extension is lowercased before the test, so ".XLSX" passes,
        /// while a ".csv" file is refused here even when CsvStartingFile is set.
        /// </summary>
        public static ProcessFileResult ProcessFile(string fileName, ConvertXlsxToCsv convertXlsxToCsv)
        {
            var results = new ProcessFileResult() { FileName = fileName };

            var fileInfo = new FileInfo(fileName);
            if (!fileInfo.Exists)
            {
                results.FileDoesNotExist = true;
                return results;
            }

            var fileExtension = fileInfo.Extension.ToLower();

            if (fileExtension != ".xlsx")
            {
                results.NotXlsxFile = true;
                return results;
            }

            return ProcessExcelFile(fileInfo, convertXlsxToCsv);
        }
        /// <summary>
        /// Handles one file in this order: copies out embedded attachments, converts a CSV input to
        /// a temporary workbook, and opens the workbook read-only. It then points every
        /// ConvertSheet at this file, checks that required sheets exist, converts each matching
        /// sheet, adds a row to the file table and finally copies out drawing images. The result's
        /// FileID is the key that links this file's table rows, file-table row and object rows.
        /// </summary>
        private static ProcessFileResult ProcessExcelFile(FileInfo excelFileInfo, ConvertXlsxToCsv convertXlsxToCsv)
        {
            var results = new ProcessFileResult() { FileInfoExcel = excelFileInfo, FileName = excelFileInfo.Name };

            // Attachment extraction runs only for workbooks, and before the required-sheets check,
            // so a workbook rejected there still has its attachments copied and logged.
            if (convertXlsxToCsv.ExtractObjects && !convertXlsxToCsv.CsvStartingFile)
            {
                if (convertXlsxToCsv.ObjectTable.IncludeHeaders && !convertXlsxToCsv.ObjectTable.HeaderRowApplied)
                {
                    convertXlsxToCsv.ObjectTable.HeaderRowApplied = true;
                    convertXlsxToCsv.ObjectTable.NewDataTable(true, true);
                    convertXlsxToCsv.ObjectTable.AddColumn(1, "ExtractedFileName");
                    convertXlsxToCsv.ObjectTable.AddColumn(2, "ObjectType");
                    convertXlsxToCsv.ObjectTable.AddColumn(3, "ContentType");
                }
                // Each returned path is moved within the same folder to a GUID name that keeps the
                // extension, e.g. "manual.pdf" becomes "<guid>.pdf". ContentType here holds that
                // extension, not a MIME type as image rows do.
                var extractedAttachments = ExtractAttachments(excelFileInfo.FullName, convertXlsxToCsv.ExtractedImageLocation);
                foreach (var attachment in extractedAttachments)
                {
                    var attachmentFileInfo = new FileInfo(attachment);
                    var extractedObject = new ExtractedObject
                    {
                        ID = Guid.NewGuid(),
                        ObjectType = "EmbeddedFile",
                        URI = attachment,
                        ContentType = attachmentFileInfo.Extension
                    };
                    extractedObject.FileName = $"{extractedObject.ID}{attachmentFileInfo.Extension}";
                    extractedObject.FileLocation = Path.Combine(convertXlsxToCsv.ExtractedImageLocation, extractedObject.FileName);
                    // After the move, URI still holds the attachment's first path, which no longer
                    // exists; FileLocation is where the file now is.
                    File.Move(extractedObject.URI, extractedObject.FileLocation);

                    var dataPairList = new List<Tuple<string, string>>();
                    dataPairList.Add(new Tuple<string, string>(convertXlsxToCsv.ObjectTable.IDColumnName, extractedObject.ID.ToString()));
                    dataPairList.Add(new Tuple<string, string>(convertXlsxToCsv.ObjectTable.FileIDColumnName, results.FileID.ToString()));
                    dataPairList.Add(new Tuple<string, string>("ExtractedFileName", extractedObject.FileName));
                    dataPairList.Add(new Tuple<string, string>("ObjectType", extractedObject.ObjectType));
                    dataPairList.Add(new Tuple<string, string>("ContentType", extractedObject.ContentType));
                    convertXlsxToCsv.ObjectTable.AddDataRow(dataPairList);
                }
            }

            string filePath = excelFileInfo.FullName;

            // The CSV is converted in memory and written to a new temporary file, and filePath
            // then points there, so ConvertSheet.FileName holds the temporary path for CSV input.
            // When FileData is null, the conversion's message is returned and nothing else happens
            // for this file.
            if (convertXlsxToCsv.CsvStartingFile)
            {
                var xlsxFileCreated = FileGenerator.ConvertCsvToXlsx(excelFileInfo.FullName);

                filePath = Path.GetTempFileName();
                if (xlsxFileCreated.FileData != null)
                {
                    File.WriteAllBytes(filePath, xlsxFileCreated.FileData);
                }
                else
                {
                    results.IssueConvertingFile = true;
                    results.Message = xlsxFileCreated.StatusMessage;
                    return results;
                }
            }
            // Opened with isEditable false, so the workbook is only read; the using block closes
            // the package on every return inside it.
            using (var spreadsheetDocument = SpreadsheetDocument.Open(filePath, false))
            {
                if (spreadsheetDocument == null)
                {
                    results.IssueOpeningSpreadsheet = true;
                    return results;
                }

                WorkbookPart wbPart = spreadsheetDocument.WorkbookPart;
                // Sheets come in the order of the workbook's sheet list, which is the order they
                // are converted below.
                var sheets = wbPart.Workbook.Descendants<Sheet>().ToList();

                if (sheets == null)
                {
                    results.SheetsNotIdentified = true;
                    return results;
                }

                // Every ConvertSheet, matched or not, is pointed at this file and its FileID
                // before any sheet is read, so rows added during this file carry this file's ID.
                // Present is recomputed for each workbook by exact, case-sensitive comparison, so
                // "Data" does not match a sheet named "data".
                foreach (var convertSheet in convertXlsxToCsv.ConvertSheets)
                {
                    convertSheet.FileName = filePath;
                    convertSheet.FileID = results.FileID;
                    convertSheet.AddFileIDToRow = convertXlsxToCsv.AddFileGUIDToTableRecords;
                    //Find present sheets
                    if (!convertXlsxToCsv.CsvStartingFile)
                    {
                        convertSheet.Present = sheets.FirstOrDefault(o => (string)o.Name == convertSheet.Name) != null;
                    }
                }

                // For CSV input Present is left as it was and the required-sheets check is
                // skipped, because the converted workbook's sheet is mapped below to the first
                // ConvertSheet whatever its name.
                if (!convertXlsxToCsv.CsvStartingFile)
                {
                    if (convertXlsxToCsv.RequireAllSheetsPresent)
                    {
                        // Present is set again for every file above, so only sheets found in
                        // this file count as present.
                        if (convertXlsxToCsv.ConvertSheets.Any(o => o.Present == false))
                        {
                            // Stops before any sheet is read, so this file adds no table rows, no
                            // file-table row and no images, though its attachments were already
                            // extracted above.
                            results.NotAllSheetsPresent = true;
                            return results;
                        }
                    }
                }
                // Each sheet is converted with the first ConvertSheet whose Name equals the
                // sheet's name, or with the first ConvertSheet for CSV input; sheets with no match
                // are only listed in SheetNotConverted.
                foreach (var sheet in sheets)
                {
                    ConvertSheet convertSheet = null;
                    if (convertXlsxToCsv.CsvStartingFile)
                    {
                        convertSheet = convertXlsxToCsv.ConvertSheets.FirstOrDefault();
                    }
                    else
                    {
                        convertSheet = convertXlsxToCsv.ConvertSheets.FirstOrDefault(o => o.Name == (string)sheet.Name);
                    }
                    // The sheet's Id is a relationship ID on the workbook part, resolved here to
                    // the part holding the sheet's rows.
                    var workSheetPart = (WorksheetPart)wbPart.GetPartById(sheet.Id);

                    if (convertSheet != null)
                    {
                        results.ProcessSheetResults.Add(ProcessSheet(wbPart, workSheetPart, convertSheet));
                    }
                    else
                    {
                        results.SheetNotConverted.Add(sheet.Name);
                    }

                }

                // Adds one row for each file that got this far: its FileName, DateTimeProcessed
                // and a fixed "Results" text, keyed by the file's ID. The header columns are
                // created only while HeaderRowApplied is still false.
                if (convertXlsxToCsv.CreateFileIDTable && convertXlsxToCsv.FileTable != null)
                {
                    if (convertXlsxToCsv.FileTable.IncludeHeaders && !convertXlsxToCsv.FileTable.HeaderRowApplied)
                    {
                        convertXlsxToCsv.FileTable.HeaderRowApplied = true;
                        convertXlsxToCsv.FileTable.NewDataTable(true, false);
                        convertXlsxToCsv.FileTable.AddColumn(1, "FileName");
                        convertXlsxToCsv.FileTable.AddColumn(2, "DateTimeProcessed");
                        convertXlsxToCsv.FileTable.AddColumn(3, "Results");
                    }
                    var dataPairList = new List<Tuple<string, string>>();
                    dataPairList.Add(new Tuple<string, string>(convertXlsxToCsv.FileTable.IDColumnName, results.FileID.ToString()));
                    dataPairList.Add(new Tuple<string, string>("FileName", results.FileReferenceName));
                    // DateTimeOffset.ToString() uses the current culture's format, so this text
                    // differs between machines with other regional settings.
                    dataPairList.Add(new Tuple<string, string>("DateTimeProcessed", DateTimeOffset.Now.ToString()));
                    dataPairList.Add(new Tuple<string, string>("Results", "Results"));
                    convertXlsxToCsv.FileTable.AddDataRow(dataPairList);
                }

                // Images are copied after the sheets are converted, from every worksheet part of
                // the workbook, not only the converted ones.
                if (convertXlsxToCsv.ExtractObjects)
                {
                    if (convertXlsxToCsv.ObjectTable.IncludeHeaders && !convertXlsxToCsv.ObjectTable.HeaderRowApplied)
                    {
                        convertXlsxToCsv.ObjectTable.HeaderRowApplied = true;
                        convertXlsxToCsv.ObjectTable.NewDataTable(true, true);
                        convertXlsxToCsv.ObjectTable.AddColumn(1, "ExtractedFileName");
                        convertXlsxToCsv.ObjectTable.AddColumn(2, "ObjectType");
                        convertXlsxToCsv.ObjectTable.AddColumn(3, "ContentType");
                    }
                    var extractedObjects = ExtractObjects(spreadsheetDocument, convertXlsxToCsv.ExtractedImageLocation);
                    foreach (var extractedObject in extractedObjects.Objects)
                    {
                        var dataPairList = new List<Tuple<string, string>>();
                        dataPairList.Add(new Tuple<string, string>(convertXlsxToCsv.ObjectTable.IDColumnName, extractedObject.ID.ToString()));
                        dataPairList.Add(new Tuple<string, string>(convertXlsxToCsv.ObjectTable.FileIDColumnName, results.FileID.ToString()));
                        dataPairList.Add(new Tuple<string, string>("ExtractedFileName", extractedObject.FileName));
                        dataPairList.Add(new Tuple<string, string>("ObjectType", extractedObject.ObjectType));
                        dataPairList.Add(new Tuple<string, string>("ContentType", extractedObject.ContentType));
                        convertXlsxToCsv.ObjectTable.AddDataRow(dataPairList);
                    }
                }
            }
            return results;
        }
        /// <summary>
        /// Numbers the tables of one sheet: the main Table gets 1 and sub-tables follow in list
        /// order, and ProcessTable treats any number other than 1 as a sub-table. When Table is
        /// null, the first sub-table receives number 1 and is handled as a main table. All tables
        /// share processSheetResult, whose CurrentRow carries the end of one table to the start of
        /// the next.
        /// </summary>
        private static ProcessSheetResult ProcessSheet(WorkbookPart wbPart, WorksheetPart worksheetPart, ConvertSheet convertSheet)
        {
            var processSheetResult = new ProcessSheetResult() { Name = convertSheet.Name, ConvertSheet = convertSheet };

            int tblCount = 0;
            if (convertSheet.Table != null)
            {
                tblCount++;
                ProcessTable(wbPart, worksheetPart, convertSheet.Table, processSheetResult, tblCount);
            }
            // With FindSubTablesFirst, every sub-table's start is searched afresh, then the found
            // ones are sorted and each is capped just before the next. Example: titles at rows 4
            // and 11 give HeaderRowStart 5 and 12, so the first table's MaxLineRowCheck becomes 11
            // and it reads rows 5 to 10. The last found table keeps its own MaxLineRowCheck.
            if (convertSheet.FindSubTablesFirst)
            {
                foreach (var table in convertSheet.SubTables)
                {
                    // Resetting to -1 makes FindTableRowInSheet search, since it returns at once
                    // for any start already set.
                    table.HeaderRowStart = -1;
                    FindTableRowInSheet(wbPart, worksheetPart, table);
                }

                Table lastTable = null;
                foreach (var table in convertSheet.SubTables.Where(o => o.HeaderRowStart > -1).OrderBy(o => o.HeaderRowStart))
                {
                    if (lastTable != null)
                    {
                        lastTable.MaxLineRowCheck = table.HeaderRowStart - 1;
                    }
                    lastTable = table;
                }
            }
            foreach (var table in convertSheet.SubTables)
            {
                tblCount++;
                ProcessTable(wbPart, worksheetPart, table, processSheetResult, tblCount);
            }

            return processSheetResult;
        }
        /// <summary>
        /// Finds a table's title row and stores the row after it as HeaderRowStart; it does nothing
        /// when a start is already set or no search text is configured. Only the first stored cell
        /// of each row is tested, because a non-match breaks to the next row and a match returns.
        /// That cell need not be in column A, since cells without content can be left out of a row
        /// element. A title found nowhere leaves HeaderRowStart at -1.
        /// </summary>
        private static void FindTableRowInSheet(WorkbookPart wbPart, WorksheetPart worksheetPart, Table table)
        {
            if (table.HeaderRowStart > -1 || string.IsNullOrWhiteSpace(table.TableNameSearchValue))
            {
                return;
            }
            var sheetData = worksheetPart.Worksheet.GetFirstChild<SheetData>();
            foreach (Row r in sheetData.Elements<Row>())
            {
                foreach (Cell c in r.Elements<Cell>())
                {
                    var rowNum = c.RowIndex();
                    var columnNum = c.ColumnIndex();
                    var columnValue = ProcessCellValue(wbPart, worksheetPart, c);
                    var found = false;
                    // Contains, StartsWith and EndsWith are each tried only when enabled, while an
                    // exact match after trimming both sides is tried in every case; all of these
                    // comparisons are case-sensitive.
                    if (table.TableNameSearchContains)
                    {
                        if (columnValue.Contains(table.TableNameSearchValue))
                        {
                            found = true;
                        }
                    }
                    if (!found && table.TableNameSearchStartsWith)
                    {
                        if (columnValue.StartsWith(table.TableNameSearchValue))
                        {
                            found = true;
                        }
                    }
                    if (!found && table.TableNameSearchEndsWith)
                    {
                        if (columnValue.EndsWith(table.TableNameSearchValue))
                        {
                            found = true;
                        }
                    }
                    if (!found && columnValue.Trim() == table.TableNameSearchValue.Trim())
                    {
                        found = true;
                    }
                    if (!found)
                    {
                        //This cell does not have a match, go to the next row.
                        break;
                    }
                    // RowIndex is parsed from its text; if parsing failed, row would be 0 and the
                    // start would become row 1. Example: a title in row 7 sets HeaderRowStart to
                    // 8, so the header is expected directly below the title.
                    Int32.TryParse((string)r.RowIndex, out int row);
                    table.HeaderRowStart = row + 1;
                    return;
                }
            }
        }
        /// <summary>
        /// Converts one table of a sheet. It first decides the start row, then walks the stored
        /// rows: it skips those before the start, optionally searches for a title row, and turns
        /// each later row into a comma-joined line for table.StringBuilder plus column/value pairs
        /// for AddDataRow. Key/value tables also fill table.KVPTable, and form tables gather the
        /// whole table into one header line and one data line written after the loop. On exit,
        /// CurrentRow on processSheetResult is set so a following sub-table without a fixed start
        /// begins where this one stopped.
        /// </summary>
        private static void ProcessTable(WorkbookPart wbPart, WorksheetPart worksheetPart, Table table, ProcessSheetResult processSheetResult, int tblNum)
        {
            var sheet = processSheetResult.ConvertSheet;
            var startingRow = 0;
            var processTableResult = new ProcessTableResult() { SheetName = sheet.Name, Table = table, ConvertSheet = sheet, TableNumber = tblNum, SubTable = tblNum != 1 };
            processSheetResult.ProcessTableResults.Add(processTableResult);

            // A sub-table without a fixed start begins at the row where the previous table
            // stopped. A main table without one is flagged HeaderRowStartNotSet, and both then go
            // to the title search below.
            if (processTableResult.SubTable)
            {
                if (table.HeaderRowStart > -1)
                {
                    startingRow = table.HeaderRowStart;
                }
                else
                {
                    startingRow = processSheetResult.CurrentRow;
                    processTableResult.RowStart = startingRow;
                }
            }
            else
            {
                if (table.HeaderRowStart > -1)
                {
                    startingRow = table.HeaderRowStart;
                }
                else
                {
                    processTableResult.HeaderRowStartNotSet = true;
                }
            }
            // Form tables hold a field name in the first column and its value in the second. The
            // reset lets the ID and file-ID prefix be added once per call, and ColumnCount is
            // fixed at 2.
            if (table.FormTable)
            {
                table.FormTableAddIntroApplied = false;
                table.ColumnCount = 2;
            }

            // Without a start, the title row is searched row by row from CurrentRow; with no
            // search text the table is skipped and flagged MissingSearchTable.
            var findHeaderRowStart = false;
            if (table.HeaderRowStart < 0)
            {
                if (String.IsNullOrWhiteSpace(table.TableNameSearchValue))
                {
                    processTableResult.MissingSearchTable = true;
                    return;
                }
                findHeaderRowStart = true;
                startingRow = processSheetResult.CurrentRow;
            }

            // Parse columns are stamped with the current file's ID before any of their values are
            // added.
            foreach (var parseColumn in table.ParseColumns)
            {
                parseColumn.FileGuid = sheet.FileID;
            }

            var sheetData = worksheetPart.Worksheet.GetFirstChild<SheetData>();
            var rows = sheetData.Elements<Row>();

            // currentRow is the row index expected next; comparing it with each stored row detects
            // rows absent from the sheet data.
            int currentRow = 1;
            int processedRows = 0;
            int addedRows = 0;
            int addedkvRows = 0;
            // Links key/value rows to the row that last had text in column 1; it stays Guid.Empty
            // until such a row is seen.
            var tableGUID = Guid.Empty;
            int columnCt = 0;

            // These strings and parseTableRow collect a form table across all its rows: field
            // names for the header line, values for the single data line, and name/value pairs for
            // AddDataRow.
            var tableValue = string.Empty;
            var formFieldName = string.Empty;
            var dataRow = string.Empty;
            var parseTableRow = new List<Tuple<string, string>>();
            bool addDataRows = false;
            bool addParseRows = false;
            bool stopProcessingRows = false;
            foreach (Row r in rows)
            {
                // Rows at or past MaxLineRowCheck end the table, which is how ProcessSheet keeps
                // one found sub-table from reading into the next.
                if (r.RowIndex >= table.MaxLineRowCheck)
                {
                    break;
                }

                //skip to the header row
                if (r.RowIndex >= startingRow)
                {
                    var processHeaderRow = true;
                    // While searching, every cell of a row is tested, unlike FindTableRowInSheet,
                    // which tests only the first, and the rows scanned, the title row included,
                    // are not converted. A match makes the next row the start: a title in row 3
                    // means conversion begins at row 4.
                    if (findHeaderRowStart)
                    {
                        processHeaderRow = false;
                        processTableResult.SearchHeaderRowStart = true;
                        foreach (Cell c in r.Elements<Cell>())
                        {
                            var rowNum = c.RowIndex();
                            var columnNum = c.ColumnIndex();
                            var columnValue = ProcessCellValue(wbPart, worksheetPart, c);
                            var found = false;
                            if (table.TableNameSearchContains)
                            {
                                if (columnValue.Contains(table.TableNameSearchValue))
                                {
                                    found = true;
                                }
                            }
                            if (!found && table.TableNameSearchStartsWith)
                            {
                                if (columnValue.StartsWith(table.TableNameSearchValue))
                                {
                                    found = true;
                                }
                            }
                            if (!found && table.TableNameSearchEndsWith)
                            {
                                if (columnValue.EndsWith(table.TableNameSearchValue))
                                {
                                    found = true;
                                }
                            }
                            if (!found && columnValue.Trim() == table.TableNameSearchValue.Trim())
                            {
                                found = true;
                            }
                            if (found)
                            {
                                Int32.TryParse((string)r.RowIndex, out int row);
                                startingRow = row + 1;
                                currentRow = row;
                                processTableResult.SearchTableNameFound = true;
                                processTableResult.SearchTableNameFoundRow = startingRow;
                                findHeaderRowStart = false;
                                break;
                            }
                        }
                    }
                    else if (r.RowIndex > startingRow && currentRow != r.RowIndex)
                    {
                        if (table.StopOnFirstEmptyRow)
                        {
                            processTableResult.StopOnFirstEmptyRow = true;
                            break;
                        }
                    }
                    var isHeaderRow = false;
                    // The table ends, rather than skipping one row, as soon as the first stored
                    // cell of a row equals SkipTableValue.
                    if (!String.IsNullOrEmpty(table.SkipTableValue))
                    {
                        if (ProcessCellValue(wbPart, worksheetPart, (Cell)r.FirstChild) == table.SkipTableValue)
                        {
                            break;
                        }
                    }
                    // The start row fixes columnCt, the number of cell elements it holds, which
                    // later limits how far each row is read; a key/value table takes ColumnCount
                    // instead. For a table whose header was applied by an earlier file, the column
                    // lookup is reset before the header is read again.
                    if (r.RowIndex == startingRow)
                    {
                        columnCt = r.Elements<Cell>().ToList().Count;
                        if (table.KeyValuePairTable)
                        {
                            columnCt = table.ColumnCount;
                        }
                        if (table.HasHeaderRow)
                        {
                            isHeaderRow = true;
                            if (table.HeaderRowApplied)
                            {
                                table.ResetColumnLookup();
                            }
                        }
                    }
                    // ColumnCount is taken from the header, when still -1, only the first time
                    // headers are applied. With HasHeaderRow set and IncludeHeaders false, the
                    // header row is neither written nor used to name columns.
                    if (r.RowIndex == startingRow)
                    {
                        if (table.HasHeaderRow && table.IncludeHeaders && !table.HeaderRowApplied)
                        {
                            processTableResult.HeaderRowApplied = true;
                            if (table.ColumnCount == -1)
                            {
                                table.ColumnCount = r.Elements<Cell>().ToList().Count;
                            }
                        }
                        else if (table.HasHeaderRow && !table.IncludeHeaders)
                        {
                            processHeaderRow = false;
                        }
                    }
                    // processHeaderRow is true for every row from the start onward that is neither
                    // a search row nor an excluded header, so this block converts both the header
                    // and the data rows.
                    if (processHeaderRow)
                    {
                        var rowValue = string.Empty;
                        var kvpRowValue = string.Empty;
                        var rowData = new List<Tuple<string, string>>();
                        var kvpRowData = new List<Tuple<string, string>>();
                        bool recordKVPRow = false;
                        var cells = r.Elements<Cell>();
                        // A table whose ColumnCount is still -1 takes it from the first row
                        // converted here.
                        if (table.ColumnCount == -1 && !table.FormTable)
                        {
                            table.ColumnCount = r.Elements<Cell>().ToList().Count;
                        }

                        // nextColumnIndex is the one-based column the line has reached;
                        // CheckEmptyCell uses it to insert empty fields for columns with no stored
                        // cell.
                        int nextColumnIndex = 1;
                        // rowGUID identifies this row in the main table and in parse-column
                        // tables, and serves as the link for following key/value rows; kvpRowGUID
                        // identifies the key/value row itself.
                        var rowGUID = Guid.NewGuid();
                        var kvpRowGUID = Guid.NewGuid();
                        // On the first converted row of a form table, the ID and file-ID names go
                        // to the front of the header line (only while headers are not yet applied)
                        // and their values to the front of the data line. The single form record
                        // therefore begins with them.
                        if (table.FormTable && !table.FormTableAddIntroApplied)
                        {
                            table.FormTableAddIntroApplied = true;
                            if (!table.HeaderRowApplied)
                            {
                                addParseRows = true;
                                if (table.AddRowIDGUID)
                                {
                                    tableValue = tableValue + ',' + table.IDColumnName;
                                    table.AddColumnID();
                                }
                                if (sheet.AddFileIDToRow)
                                {
                                    tableValue = tableValue + ',' + table.FileIDColumnName;
                                    table.AddColumnFileID();
                                }
                            }
                            if (table.AddRowIDGUID)
                            {
                                dataRow = dataRow + ',' + rowGUID.ToString();
                                parseTableRow.Add(new Tuple<string, string>(table.IDColumnName, rowGUID.ToString()));
                            }
                            if (sheet.AddFileIDToRow)
                            {
                                dataRow = dataRow + ',' + sheet.FileID.ToString();
                                parseTableRow.Add(new Tuple<string, string>(table.FileIDColumnName, sheet.FileID.ToString()));
                            }
                        }
                        else
                        {
                            // For ordinary tables the ID and then the file ID come before the
                            // cells: the header row adds their names and registers the columns the
                            // first time, and every other row adds the values.
                            if (table.AddRowIDGUID)
                            {
                                if (isHeaderRow && !table.HeaderRowApplied)
                                {
                                    rowValue = rowValue + ',' + table.IDColumnName;
                                    table.AddColumnID();
                                }
                                else
                                {
                                    rowValue = rowValue + ',' + rowGUID.ToString();
                                    rowData.Add(new Tuple<string, string>(table.IDColumnName, rowGUID.ToString()));
                                }
                            }
                            if (sheet.AddFileIDToRow)
                            {
                                if (isHeaderRow && !table.HeaderRowApplied)
                                {
                                    rowValue = rowValue + ',' + table.FileIDColumnName;
                                    table.AddColumnFileID();
                                }
                                else
                                {
                                    rowValue = rowValue + ',' + sheet.FileID.ToString();
                                    rowData.Add(new Tuple<string, string>(table.FileIDColumnName, sheet.FileID.ToString()));
                                }
                            }
                        }
                        // A key/value table also builds a line for KVPTable: ID, LinkedTableID,
                        // then Key and Value. The header row registers those columns. A data row
                        // links to the latest row whose first stored cell is in column 1 and has
                        // text: "Order 12" in A10 makes row 10 the link for rows 11 and 12, whose
                        // column A is blank.
                        if (table.KeyValuePairTable)
                        {
                            if (table.AddRowIDGUID)
                            {
                                if (isHeaderRow)
                                {
                                    kvpRowValue = kvpRowValue + ',' + table.KVPTable.IDColumnName;
                                    table.KVPTable.AddColumnID();
                                }
                                else
                                {
                                    kvpRowValue = kvpRowValue + ',' + kvpRowGUID.ToString();
                                    kvpRowData.Add(new Tuple<string, string>(table.KVPTable.GetColumnName(-1), kvpRowGUID.ToString()));
                                }
                            }
                            if (isHeaderRow)
                            {
                                kvpRowValue = kvpRowValue + ",LinkedTableID";
                                table.KVPTable.AddColumn(-2, "LinkedTableID");
                                table.KVPTable.AddColumn(1, "Key");
                                table.KVPTable.AddColumn(2, "Value");
                            }
                            else
                            {
                                var tCell = cells.First();
                                var rowIndex = tCell.RowIndex();
                                // The code treats ColumnIndex() as zero-based and adds one, so
                                // column A is 1 when compared with columnCt, GetColumnName and the
                                // key/value range.
                                var columnIndex = tCell.ColumnIndex() + 1;
                                if (columnIndex == 1 && !String.IsNullOrWhiteSpace(tCell.InnerText))
                                {
                                    tableGUID = rowGUID;
                                }
                                kvpRowValue = kvpRowValue + ',' + tableGUID.ToString();
                                kvpRowData.Add(new Tuple<string, string>("LinkedTableID", tableGUID.ToString()));
                            }
                        }

                        // kvOnText records whether column 1 of this row has text, and counter
                        // counts the cells met in the key/value range.
                        bool kvOnText = false;
                        var counter = 0;
                        foreach (Cell c in cells)
                        {
                            var rowIndex = c.RowIndex();
                            var columnIndex = c.ColumnIndex() + 1;
                            var isLastRow = false;
                            // In a key/value table, cells beyond columnCt belong to the key/value
                            // range up to KVPTable.ColumnStart + ColumnCount - 1, and a cell past
                            // that ends the row. Example: columnCt 3, ColumnStart 4 and
                            // ColumnCount 2 take columns 4 and 5 as key and value and stop at
                            // column 6.
                            if (table.KeyValuePairTable)
                            {
                                if (columnIndex == 1 && !String.IsNullOrWhiteSpace(c.InnerText))
                                {
                                    kvOnText = true;
                                }
                                if (columnIndex > columnCt)
                                {
                                    if (!table.KeyValuePairTable)
                                    {
                                        break;
                                    }
                                    if (columnIndex > table.KVPTable.ColumnStart + table.KVPTable.ColumnCount - 1)
                                    {
                                        break;
                                    }
                                    isLastRow = true;
                                }
                            }
                            else
                            {
                                // Ordinary tables stop reading a row at the first cell to the
                                // right of the start row's cell count.
                                if (columnIndex > columnCt)
                                {
                                    break;
                                }
                            }
                            // Form tables skip this padding, as their lines are built from field
                            // values, not column positions.
                            if (!table.FormTable)
                            {
                                CheckEmptyCell(ref rowValue, ref nextColumnIndex, columnIndex);
                            }
                            var columnValue = ProcessCellValue(wbPart, worksheetPart, c);
                            // The CSV lines take the quoted form, so a comma or quote in the text stays in
                            // its own column; the data rows and names keep the plain text.
                            var csvValue = ProcessCellValue(wbPart, worksheetPart, c, true);
                            // recordKVPRow marks that some cell of the row has text, and it
                            // decides whether the main line is recorded as well as the key/value
                            // line.
                            if (!string.IsNullOrWhiteSpace(columnValue))
                            {
                                recordKVPRow = true;
                            }

                            // Cells in the key/value range go only to the key/value line; the
                            // first becomes Key and the second Value in the data pairs.
                            if (isLastRow)
                            {
                                kvpRowValue = kvpRowValue + ',' + csvValue;
                                counter++;
                                if (counter == 1)
                                {
                                    kvpRowData.Add(new Tuple<string, string>("Key", columnValue));
                                }
                                if (counter == 2)
                                {
                                    kvpRowData.Add(new Tuple<string, string>("Value", columnValue));
                                }
                            }
                            else
                            {
                                // A blank field name ends the whole form table. Each name is
                                // registered as a column and, while headers are not yet applied,
                                // added to the header line with non-ASCII characters dropped. A
                                // row holding only the name adds an empty value field so names and
                                // values stay aligned.
                                if (table.FormTable)
                                {
                                    if (c.ColumnIndex() == 0)
                                    {
                                        if (string.IsNullOrWhiteSpace(columnValue))
                                        {
                                            stopProcessingRows = true;
                                            break;
                                        }
                                        table.AddColumnIfMissing(columnValue);
                                        formFieldName = columnValue;
                                        if (!table.HeaderRowApplied)
                                        {
                                            var value = CleanCellValue(csvValue);
                                            tableValue = tableValue + ',' + value;
                                        }
                                        if (cells.Count() == 1)
                                        {
                                            dataRow += ",";
                                        }
                                    }
                                    else if (c.ColumnIndex() == 1)
                                    {
                                        // A form record is written only if at least one of its
                                        // values has text.
                                        if (!string.IsNullOrWhiteSpace(columnValue))
                                        {
                                            addDataRows = true;
                                        }
                                        dataRow = dataRow + ',' + csvValue;
                                        parseTableRow.Add(new Tuple<string, string>(formFieldName, columnValue));
                                    }
                                }
                                else
                                {

                                    // Every cell goes to the line, header or not. A blank header
                                    // cell ends the header row, so no column to its right is named
                                    // from this row. Header names are cleaned of non-ASCII
                                    // characters, and on a table whose header was applied before,
                                    // a column is added only if not already present.
                                    rowValue = rowValue + ',' + csvValue;
                                    if (isHeaderRow)
                                    {
                                        if (string.IsNullOrWhiteSpace(columnValue))
                                        {
                                            break;
                                        }
                                        var value = CleanCellValue(columnValue);
                                        if (table.HeaderRowApplied)
                                        {
                                            table.AddColumnIfMissing(new Tuple<int, string>(columnIndex, value));
                                        }
                                        else
                                        {
                                            table.AddColumn(columnIndex, value);
                                        }
                                    }
                                    else
                                    {
                                        // The CSV line keeps every cell, but the data pairs hold
                                        // only cells whose column name ValidColumn accepts.
                                        var columnName = table.GetColumnName(columnIndex);
                                        if (table.ValidColumn(columnName))
                                        {
                                            rowData.Add(new Tuple<string, string>(columnName, columnValue));
                                        }
                                    }

                                    // Parse columns are matched by column number, and their output
                                    // is linked to this row through rowGUID.
                                    if (table.ParseColumns.Any() && !isHeaderRow)
                                    {
                                        var parseColumn = table.ParseColumns.FirstOrDefault(o => o.ColumnNumber == columnIndex);
                                        if (parseColumn != null)
                                        {
                                            parseColumn.AddParcedInformationToTable(columnValue, rowGUID);
                                        }
                                    }
                                }
                            }
                            nextColumnIndex++;
                        }
                        // Once set, later rows and later files treat the table's columns as
                        // already known.
                        if (isHeaderRow)
                        {
                            table.HeaderRowApplied = true;
                        }
                        // Ending a form table marks its headers applied when this call added its
                        // intro columns, then leaves the row loop.
                        if (stopProcessingRows)
                        {
                            if (table.FormTable && table.IncludeHeaders && !table.HeaderRowApplied && addParseRows)
                            {
                                table.HeaderRowApplied = true;
                            }
                            break;
                        }
                        // The step back, followed by padding up to lastColumnIndex, fills trailing
                        // fields for a row whose last stored cell lies left of the table's last
                        // column; CheckEmptyCell adds nothing when the row already reached it.
                        nextColumnIndex = nextColumnIndex - 1;

                        // For a key/value table, the main line is recorded only when column 1 has
                        // text. It is never recorded per row for form tables, which write once
                        // after the loop.
                        var recordingTable = true;
                        if (table.KeyValuePairTable && !kvOnText)
                        {
                            recordingTable = false;
                        }
                        else if (table.FormTable)
                        {
                            recordingTable = false;
                        }

                        var lastColumnIndex = table.ColumnCount;
                        if (table.KeyValuePairTable)
                        {
                            lastColumnIndex = table.KVPTable.ColumnStart + table.KVPTable.ColumnCount - 1;
                        }
                        CheckEmptyCell(ref rowValue, ref nextColumnIndex, lastColumnIndex);

                        // Each field was added with a leading comma, so one comma is dropped from
                        // the front of the line.
                        if (rowValue.StartsWith(','))
                        {
                            rowValue = rowValue.Substring(1, rowValue.Length - 1);
                        }

                        // A converted row with no text in any cell ends the table when
                        // StopOnFirstEmptyRow is set. This covers blank rows that are stored,
                        // while the index check above covers rows that are not stored.
                        if (table.StopOnFirstEmptyRow && !recordKVPRow)
                        {
                            break;
                        }

                        // The header line is appended to the CSV text but not passed to
                        // AddDataRow, so addedRows counts data rows only.
                        if (recordingTable && recordKVPRow)
                        {
                            table.StringBuilder.AppendLine(rowValue);
                            if (!isHeaderRow)
                            {
                                table.AddDataRow(rowData);
                                addedRows++;
                            }
                        }
                        // The key/value line is recorded for every row with text, whether or not
                        // the main line was.
                        if (table.KeyValuePairTable)
                        {
                            if (kvpRowValue.StartsWith(','))
                            {
                                kvpRowValue = kvpRowValue.Substring(1, kvpRowValue.Length - 1);
                            }
                            if (recordKVPRow)
                            {
                                table.KVPTable.StringBuilder.AppendLine(kvpRowValue);
                                if (!isHeaderRow)
                                {
                                    table.KVPTable.AddDataRow(kvpRowData);
                                    addedkvRows++;
                                }
                            }
                        }
                        // Counts every converted row, the header included.
                        processedRows++;
                    }
                }
                // Set for every row visited, including skipped and searched rows; a break above
                // leaves it at the value from the row before.
                currentRow = (int)r.RowIndex.Value + 1;
            }
            // After all its rows are read, a form table yields its header line if one was built,
            // then one data line and one data row.
            if (table.FormTable)
            {
                if (!String.IsNullOrEmpty(tableValue))
                {
                    if (tableValue.StartsWith(','))
                    {
                        tableValue = tableValue.Substring(1, tableValue.Length - 1);
                    }
                    table.StringBuilder.AppendLine(tableValue);
                }
                if (addDataRows)
                {
                    if (dataRow.StartsWith(','))
                    {
                        dataRow = dataRow.Substring(1, dataRow.Length - 1);
                    }
                    table.StringBuilder.AppendLine(dataRow);
                    table.AddDataRow(parseTableRow);
                }
            }
            // Hands the next table of this sheet the row after the last one handled here.
            processSheetResult.CurrentRow = currentRow;
            processTableResult.ProcessedRows = processedRows;
            processTableResult.DataRowAdded = addedRows;
            processTableResult.DataRowAddedKvp = addedkvRows;
        }
        /// <summary>
        /// Adds one comma for each number from columnCt up to columnIndex and leaves columnCt at
        /// columnIndex + 1; nothing happens when columnCt is already past columnIndex. Example:
        /// columnCt 2 and columnIndex 4 add three commas and leave columnCt at 5.
        /// </summary>
        private static void CheckEmptyCell(ref string rowLine, ref int columnCt, int columnIndex)
        {
            if (columnCt <= columnIndex)
            {
                do
                {
                    rowLine = rowLine + ",";
                    columnCt++;
                } while (columnCt <= columnIndex);
            }
        }
        /// <summary>
        /// Plain text without CSV quoting, used for matching, column names and data pairs.
        /// </summary>
        private static string ProcessCellValue(WorkbookPart wbPart, WorksheetPart wsPart, Cell theCell)
        {
            return ProcessCellValue(wbPart, wsPart, theCell, false);
        }
        /// <summary>
        /// Returns the trimmed text of a cell: stored text for numbers and inline text, shared
        /// strings looked up by index, Booleans as TRUE or FALSE, and an empty string for a cell
        /// with no inner text. With handleSpecialCharacters, only shared strings get CSV quoting.
        /// </summary>
        private static string ProcessCellValue(WorkbookPart wbPart, WorksheetPart wsPart, Cell theCell, bool handleSpecialCharacters)
        {
            string value = String.Empty;
            var hasValue = false;
            if (theCell.InnerText.Length > 0)
            {
                // A formula cell holds its formula beside its result, so the stored result is read.
                value = theCell.CellValue?.Text ?? theCell.InnerText;
                hasValue = true;
            }

            // If the cell represents an integer number, you're done. 
            // For dates, this code returns the serialized value that 
            // represents the date. The code handles strings and 
            // Booleans individually. For shared strings, the code 
            // looks up the corresponding value in the shared string 
            // table. For Booleans, the code converts the value into 
            // the words TRUE or FALSE.
            if (hasValue && theCell.DataType != null)
            {
                if (theCell.DataType.Value == CellValues.SharedString)
                {
                    // For shared strings, look up the value in the shared strings table.
                    var stringTable =
                        wbPart.GetPartsOfType<SharedStringTablePart>()
                        .FirstOrDefault();

                    // If the shared string table is missing, something 
                    // is wrong. Just return the index that is in
                    // the cell. Otherwise, look up the correct text in 
                    // the table.
                    if (stringTable != null)
                    {
                        // The cell holds the zero-based position of the item in the shared string
                        // table; InnerText joins the text of all runs in a rich-text item.
                        value =
                            stringTable.SharedStringTable
                            .ElementAt(int.Parse(value)).InnerText;

                        if (handleSpecialCharacters)
                        {
                            // A value made of just two quote marks becomes empty. A field
                            // containing a comma or quote is wrapped in quotes with inner quotes
                            // doubled, so She said "hi", ok becomes "She said ""hi"", ok".
                            if (value == "\"\"")
                            {
                                value = String.Empty;
                            }
                            if (value.Contains(",") || value.Contains('\"'))
                            {
                                if (value.Contains('\"'))
                                {
                                    value = value.Replace("\"", "\"\"");
                                }
                                value = "\"" + value + "\"";
                            }
                        }
                    }
                }
                else if (theCell.DataType.Value == CellValues.Boolean)
                {
                    // Any stored value other than "0" reads as TRUE.
                    switch (value)
                    {
                        case "0":
                            value = "FALSE";
                            break;
                        default:
                            value = "TRUE";
                            break;
                    }
                }
            }
            return value.Trim();
        }
        /// <summary>
        /// Returns the worksheet part for the first sheet with exactly this name, or null when none
        /// matches.
        /// </summary>
        private static WorksheetPart GetWorksheetPartByName(SpreadsheetDocument document, string sheetName)
        {
            IEnumerable<Sheet> sheets =
                document.WorkbookPart.Workbook.GetFirstChild<Sheets>().
                    Elements<Sheet>().Where(s => (string)s.Name == sheetName);

            if (sheets != null && sheets.Count() == 0)
            {
                // The specified worksheet does not exist.
                return null;
            }
            string relationshipId = sheets != null ?
                sheets.First().Id.Value : null;
            return
                (WorksheetPart)document.WorkbookPart.
                GetPartById(relationshipId);
        }
        /// <summary>
        /// Copies each image of each worksheet's drawings part to extractedImageLocation as
        /// &lt;guid&gt;&lt;extension&gt;, the extension coming from the part URI:
        /// /xl/media/image1.png gives ".png". ContentType keeps the part's MIME type, and the
        /// folder is created when absent.
        /// </summary>
        private static ExtractedObjects ExtractObjects(SpreadsheetDocument spreadsheetDocument, string extractedImageLocation)
        {
            var extractedImages = new ExtractedObjects();
            foreach (var worksheetpart in spreadsheetDocument.WorkbookPart.WorksheetParts)
            {
                if (worksheetpart.DrawingsPart != null)
                {
                    if (worksheetpart.DrawingsPart.ImageParts != null)
                    {
                        foreach (ImagePart imagePart in worksheetpart.DrawingsPart.ImageParts)
                        {
                            var extractedImage = new ExtractedObject
                            {
                                ID = Guid.NewGuid(),
                                ObjectType = "ImagePart",
                                URI = imagePart.Uri.ToString(),
                                ContentType = imagePart.ContentType
                            };
                            if (!Directory.Exists(extractedImageLocation))
                            {
                                Directory.CreateDirectory(extractedImageLocation);
                            }
                            var fileInfo = new FileInfo(extractedImage.URI);
                            extractedImages.Objects.Add(extractedImage);
                            var rId = worksheetpart.DrawingsPart.GetIdOfPart(imagePart);
                            extractedImage.FileName = $"{extractedImage.ID}{fileInfo.Extension}";
                            extractedImage.FileLocation = Path.Combine(extractedImageLocation, extractedImage.FileName);
                            // File.Create overwrites any file of that name; the new GUID in the
                            // name keeps images apart.
                            using (Stream file = File.Create(extractedImage.FileLocation))
                            {
                                using (Stream stream = imagePart.GetStream())
                                {
                                    stream.CopyTo(file);
                                }
                            }
                        }
                    }
                }
            }
            return extractedImages;
        }
        /// <summary>
        /// Removes every run of characters outside U+0020 to U+007F, which drops tabs, line breaks
        /// and all non-ASCII letters: "Größe" becomes "Gre".
        /// </summary>
        private static string CleanCellValue(string cellValue)
        {
            return Regex.Replace(cellValue, @"[^\u0020-\u007F]+", string.Empty);
        }
        /// <summary>
        /// Copies, rather than moves, every file at any depth under folder whose lowercased
        /// extension differs from processedFileExtension. Each copy is named by a new GUID plus its
        /// extension and logged as "ZipedFile".
        /// </summary>
        private static ExtractedObjects ExtractFiles(string folder, string extractedImageLocation, string processedFileExtension)
        {
            var extractedFiles = new ExtractedObjects();
            var searchFolder = folder;
            var filters = new string[] { "*.*" };
            var files = filters.SelectMany(filter => Directory.GetFiles(searchFolder, filter, SearchOption.AllDirectories));

            foreach (var item in files)
            {
                var fileInfo = new FileInfo(item);
                // The comparison expects processedFileExtension in lower case with its dot, as
                // ".zip" is passed.
                if (fileInfo.Extension.ToLower() != processedFileExtension)
                {
                    var extractedFile = new ExtractedObject
                    {
                        ID = Guid.NewGuid(),
                        ObjectType = "ZipedFile",
                        URI = item,
                        ContentType = fileInfo.Extension
                    };
                    extractedFile.FileName = $"{extractedFile.ID}{fileInfo.Extension}";
                    extractedFile.FileLocation = Path.Combine(extractedImageLocation, extractedFile.FileName);
                    extractedFiles.Objects.Add(extractedFile);
                    if (!Directory.Exists(extractedImageLocation))
                    {
                        Directory.CreateDirectory(extractedImageLocation);
                    }
                    File.Copy(fileInfo.FullName, extractedFile.FileLocation);
                }
            }
            return extractedFiles;
        }
        /// <summary>
        /// Uses the OfficeExtractor library to write the files embedded in the workbook into
        /// extractionFolder, creating the folder first, and returns their paths, which
        /// ProcessExcelFile then renames.
        /// </summary>
        public static List<string> ExtractAttachments(string fileName, string extractionFolder)
        {
            var extractedFiles = new ExtractedObjects();
            var extractor = new Extractor((Stream)null);

            if (!Directory.Exists(extractionFolder))
            {
                Directory.CreateDirectory(extractionFolder);
            }
            return extractor.Extract(fileName, extractionFolder, (Stream)null, false);
        }
        /// <summary>
        /// Prints the relationship ID of every image in the first worksheet part's drawings part,
        /// reading each image's bytes into a Base64 string on the way.
        /// </summary>
        public static void IterateThruImages(SpreadsheetDocument spreadsheetDocument)
        {
            // typically there is just one worksheetpart ... we just need its drawingpart/...
            var wsPart = spreadsheetDocument.WorkbookPart.WorksheetParts.FirstOrDefault();
            foreach (var imagePart in wsPart.DrawingsPart.ImageParts)
            {
                var rId = wsPart.DrawingsPart.GetIdOfPart(imagePart);

                // read the image data and convert it to a Base64 string
                var stream = imagePart.GetStream();
                var fileLength = stream.Length;
                var bytes = new byte[fileLength];
                stream.Read(bytes, 0, (int)fileLength);
                var imgageString = Convert.ToBase64String(bytes);

                Console.WriteLine("The rId of this Image is '{0}'", rId);
            }
        }
        // gets the image's relationship id from the Anchor (the column/row in question) and then gets the image via the mapping of relationship ids
        public void GetImageRelationshipIdAndImageOfThatId(SpreadsheetDocument spreadsheetDocument)
        {
            // Anchor markers count rows and columns from zero, so row "1" and column "0" mean cell
            // A2.
            string row = "1";
            string col = "0";

            // the real work here is with Anchors
            // the first worksheetpart is assumed to contain the picture ( the picture lives in that part's drawingpart )
            var wsPart = spreadsheetDocument.WorkbookPart.WorksheetParts.FirstOrDefault();

            // find the picture whose anchor is at the given row/column within that worksheetpart/drawingpart
            var pic = wsPart.DrawingsPart.WorksheetDrawing // => <xdr:wsDr> in underlying xml
                .OfType<TwoCellAnchor>() // filter : find me all the TWO_CELL anchors ...
                    .Where(c => c.FromMarker.RowId.Text == row && c.FromMarker.ColumnId.Text == col).FirstOrDefault() // filter even further : ... which is at the desired row/column ...
                        .OfType<DocumentFormat.OpenXml.Drawing.Spreadsheet.Picture>() // ... now find me all the Pictures in that precise cell spot ...
                            .FirstOrDefault(); // ... only one picture is expected at that spot, so the first one is the one we want ...

            // get the rId via the blip/embed ref
            var relationshipId = (string)pic.BlipFill.Blip.Embed;
            Console.WriteLine("The rID of this Anchor's [{0},{1}] Picture is '{2}'", row, col, relationshipId);

            // get the image via the relationship id of the anchor's picture
            var xImagePart = (ImagePart)wsPart.DrawingsPart.GetPartById(relationshipId);
        }
    }
}
