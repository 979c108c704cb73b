using SolreTro.Extensions;
using SolreTro.OpenXml.Office.Excel.Result;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace SolreTro.OpenXml.Office.Excel;
    // ReSharper disable once InconsistentNaming
    public class Table
    {
        // ReSharper disable once InconsistentNaming
        public const string ColumnNotFound = "[ColumnNotFound]";
        // ReSharper disable once InconsistentNaming
        public const string ColumnsNotSet = "[ColumnsNotSet]";

        /// <summary>
        /// Search options that stand beside the text matched against table names.
        /// </summary>
        public string TableNameSearchValue { get; set; }

        public bool TableNameSearchContains { get; set; }
        public bool TableNameSearchEndsWith { get; set; }
        public bool TableNameSearchStartsWith { get; set; }

        /// <summary>
        /// The name of the table used when saving to SQL.
        /// </summary>
        public string OutputTableName { get; set; }

        /// <summary>
        /// If true the first row is used as the headers
        /// </summary>
        public bool HasHeaderRow { get; set; }
        /// <summary>
        /// Ability to have output CSV remove headers and output actual data (marketing requirement)
        /// </summary>
        /// <remarks>
        /// If HasHeaderRow is true but there is no correct value in the column header row e.g. numeric column header value then add it as per normal but set IncludeHeaders fale when output. It maybe easier to set HasHeaderRow to false and include it as data then sets IncludeHeaders to false just in case.
        /// </remarks>
        public bool IncludeHeaders { get; set; }

        /// <summary>
        /// Whether the table holds form data.
        /// </summary>
        public bool FormTable { get; set; }

        /// <summary>
        /// The exported data built up in the StringBuilder.
        /// </summary>
        public string ExportedData => StringBuilder.ToString();

        /// <summary>
        /// The 1 based row position of the header data, -1 if not known or search on column headers.
        /// </summary>
        public int HeaderRowStart { get; set; } = -1;

        /// <summary>
        /// Only settable inside the assembly, so outside code can read but not set whether the
        /// header row has been applied.
        /// </summary>
        public bool HeaderRowApplied { get; internal set; }

        /// <summary>
        /// The allowed number of columns, however, if 0 then adapted to the column count of the first non empty row.
        /// If greater than zero previous maps.Count. 
        /// </summary>
        public int ColumnCount { get; set; } = -1;

        /// <summary>
        /// Checks XLSX "DataSet" info Names for value blank = first table found, set to xxx = also try (wildcard?) match on names
        /// </summary>
        public bool TableFoundBySearchFirst { get; set; } 

        /// <summary>
        /// Read in each row until an empty row - useful when exact columns unknown but will struggle if there are empty rows within the required section.
        /// </summary>
        public bool StopOnFirstEmptyRow { get; set; } = true;

        /// <summary>
        /// Whether to always add a unique ID provided during the processing of the table
        /// </summary>
        public bool AddRowIDGUID { get; set; } = true;
        /// <summary>
        /// Default name of the row ID column that AddColumnID adds at position -1.
        /// </summary>
        public string IDColumnName { get; set; } = "Row_ID";

        /// <summary>
        /// Name of the column holding the source file ID on this Table - common use case is to tie back to original XL source
        /// </summary>
        public string FileIDColumnName { get; set; } = "File_ID";

        /// <summary>
        /// Table builder/container to write to CSV
        /// </summary>
        public DataTable DataTable { get; set; } = new DataTable();
        /// <summary>
        /// Position and name pairs that map sheet column positions to DataTable column names;
        /// negative positions mark added columns, not sheet columns.
        /// </summary>
        public List<Tuple<int, string>> Columns { get; set; } = [];
        /// <summary>
        /// Created once and never replaced, so ExportedData reflects everything appended over the
        /// table's life.
        /// </summary>
        public StringBuilder StringBuilder { get; } = new StringBuilder();

        /// <summary>
        /// Column where reading starts, defaulting to the first column.
        /// </summary>
        public int ColumnStart { get; set; } = 1;

        /// <summary>
        /// Used internally to check all sheets on first attempt at getting data (speeds up processing of large sheet with loads of tables on it)
        /// </summary>
        // ReSharper disable once InconsistentNaming
        public int MaxLineRowCheck { get; internal set; } = int.MaxValue;

        /// <summary>
        /// Parsing rules for columns, starting empty.
        /// </summary>
        public List<ParseColumn> ParseColumns { get; set; } = [];
        /// <summary>
        /// Value that marks a table to skip.
        /// </summary>
        public string SkipTableValue { get; set; }

        /// <summary>
        /// Test whether the specified column is valid, based on whether it is set.
        /// </summary>
        /// <param name="columnName"></param>
        public bool ValidColumn(string columnName)
        {
            // The two marker strings returned by GetColumnName, and blank names, never count as
            // valid columns.
            if (columnName == ColumnNotFound || columnName == ColumnsNotSet || string.IsNullOrWhiteSpace(columnName))
                return false;

            // Compares by exact, case-sensitive name.
            return Columns.Any(o => o.Item2 == columnName);
        }

        public string GetColumnName(int colPosition)
        {
            // Columns can be set to null through its public setter; that case reports
            // ColumnsNotSet rather than throwing.
            if (Columns != null)
            {
                // With duplicate positions the first mapping added wins.
                var col = Columns.FirstOrDefault(o => o.Item1 == colPosition);

                if (col == null)
                    return ColumnNotFound;
                else return col.Item2;
            }
            else
                return ColumnsNotSet;
        }

        /// <summary>
        /// Convenience overload that wraps the values in a tuple.
        /// </summary>
        public void AddColumn(int postion, string name)
        {
            AddColumn(new Tuple<int, string>(postion, name));
        }

        public void AddColumn(Tuple<int, string> column)
        {
            // A name already in the DataTable is skipped in both the table and Columns, so the
            // first position added for a name is kept.
            if (!DataTable.Columns.Contains(column.Item2))
            {
                // Every column holds strings; a negative position gives the caption "Ignore",
                // marking an added column rather than sheet data.
                DataTable.Columns.Add(new DataColumn
                {
                    DataType = typeof(string),
                    ColumnName = column.Item2,
                    Caption = column.Item1 < 0 ? "Ignore" : string.Empty
                });

                // Added only with a new DataTable column, keeping the two in step.
                Columns.Add(column);
            }
        }

        public void AddColumnID()
        {
            // Position -1 marks the ID column as not coming from the sheet.
            this.AddColumn(-1, this.IDColumnName);
        }

        public void AddColumnIfMissing(string columnName)
        {
            // DataColumnCollection.Contains compares names case-insensitively, so a name differing
            // only in case is treated as present.
            if (!DataTable.Columns.Contains(columnName))
            {
                DataTable.Columns.Add(new DataColumn()
                {
                    DataType = typeof(string),
                    ColumnName = columnName
                });

                // Takes the next position after the current mapping count, e.g. three mapped
                // columns give position 4, which may not match the sheet column.
                Tuple<int, string> ti = new Tuple<int, string>(this.Columns.Count + 1, columnName);
                this.Columns.Add(ti);
            }
        }

        /// <summary>
        /// Unlike AddColumn, the mapping is always added, so calling this twice with one name
        /// leaves duplicate entries in Columns.
        /// </summary>
        public void AddColumnIfMissing(Tuple<int, string> column)
        {
            if (!DataTable.Columns.Contains(column.Item2))
            {
                DataTable.Columns.Add(new DataColumn()
                {
                    DataType = typeof(string),
                    ColumnName = column.Item2,
                });
            }

            Columns.Add(column);
        }


        /// <summary>
        /// Position -2 keeps the file ID column apart from the ID column at -1 and from sheet
        /// columns.
        /// </summary>
        public void AddColumnFileID()
        {
            this.AddColumn(-2, this.FileIDColumnName);
        }

        public void ResetColumnLookup()
        {
            // Clears the mappings only; the DataTable columns stay.
            this.Columns = new List<Tuple<int, string>>();
        }

        /// <summary>
        /// Create a new DataTable - before processing the listed spreadsheet file.
        /// </summary>
        /// <param name="addIDColumn"> a unique Row ID automatically added by Table.cs</param>
        /// <param name="addFileIDColumn">adds the file ID column - useful for subsequent matching back to the source</param>
        public void NewDataTable(bool addIDColumn, bool addFileIDColumn)
        {
            // Replaces the DataTable but keeps Columns, so clear them with ResetColumnLookup first
            // or AddColumn finds old mappings.
            DataTable = new DataTable();

            if (addIDColumn)
                AddColumnID();

            if (addFileIDColumn)
                AddColumnFileID(); 
        }

        /// <summary>
        /// Adds any missing columns before creating the row, since a DataRow only takes values for
        /// columns that exist when it is created.
        /// </summary>
        public DataRow AddDataRow(List<Tuple<string, string>> rowItems)
        {
            foreach (var rowItem in rowItems)
            {
                AddColumnIfMissing(rowItem.Item1);
            }

            // Made after the column loop so the row has every column the items name.
            var dataRow = DataTable.NewRow();

            foreach (var rowItem in rowItems)
            {
                // With a repeated column name in rowItems, the last value wins.
                dataRow[rowItem.Item1] = rowItem.Item2;
            }

            DataTable.Rows.Add(dataRow);

            return dataRow;
        }

        /// <summary>
        /// Stores the Table details e.g. Excel sheet name
        /// </summary>
        public ConvertSheet ConvertSheet { get; internal set; }

        /// <summary>
        /// Returns the processing outcome and reason if not successful
        /// </summary>
        internal ProcessTableResult ProcessTableResult { get; set; }

        public TableExportResult TableExportResult { get; set; }

        /// <summary>
        /// True exactly when a separate key-value table has been attached.
        /// </summary>
        public bool KeyValuePairTable => this.KVPTable != null;

        public int KVPColumnStart { get; set; }

        public string KVPOutputTableName { get; set; }

        public Table KVPTable { get; set; }

        public bool FormTableAddIntroApplied { get; internal set; }

        public void SaveToCsv(ConvertXlsxToCsv convertXlsxToCsv)
        {
            TableExportResult = new TableExportResult();

            // A null output name falls back to an empty base, which with no prefix or date gives
            // just ".csv".
            var fileName = OutputTableName ?? "";

            //File Prefix
            if (!string.IsNullOrWhiteSpace(convertXlsxToCsv.ExportCsvFilePreFix))
            {
                fileName = convertXlsxToCsv.ExportCsvFilePreFix + fileName;
                TableExportResult.PreFixApplied = true;
            }
            
            //File Date and Time
            if (convertXlsxToCsv.AddDateTimeToExportFileName)
            {
                // Uses the DateTime part of the completion time, so no offset appears; e.g.
                // Sales-2024-01-31_14-05-09.
                fileName = $"{fileName}-{convertXlsxToCsv.ProcessTimeCompleted.DateTime:yyyy-MM-dd_HH-mm-ss}";
                TableExportResult.DateApplied = true;
            }

            // The extension goes after the timestamp so the date never lands after ".csv".
            fileName += ".csv";
            
            TableExportResult.ExportedFileName = fileName;

            //Delete existing file
            var filePath = System.IO.Path.Combine(convertXlsxToCsv.ExportCsvFolderLocation, fileName);
            if (System.IO.File.Exists(filePath))
            {
                System.IO.File.Delete(filePath);
                TableExportResult.PreviousFileDeleted = true;
            }

            // Counts data rows only, not a header line.
            TableExportResult.LineCount = this.DataTable.Rows.Count;

            //Save to CSV with Folder Location if added

            // Writes to the export folder joined with the file name.
            this.DataTable.ExportToCsv(filePath);
        }

    }
