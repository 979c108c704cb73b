/*
 * Describes one worksheet to convert: its name, a main Table, optional sub-tables and the file it
 * came from. GetResults turns those settings into a readable text report built in a StringBuilder.
 * The report always starts with the sheet name. The main Table's settings appear only in verbose
 * mode, while sub-table settings appear whenever SubTables has entries.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace SolreTro.OpenXml.Office.Excel
{
    public class ConvertSheet
    {
        public Guid FileID { get; internal set; }
        public string Name { get; set; }
        public bool Present { get; set; }
        public bool AddFileIDToRow { get; set; }
        public Table Table { get; set; }
        /// <summary>
        /// Starts as an empty list, so GetResults can call Any on it without a null check unless a
        /// caller assigns null.
        /// </summary>
        public List<Table> SubTables { get; set; } = new List<Table>();
        public bool FindSubTablesFirst { get; set; } = false;
        public string FileName { get; internal set; }

        /// <summary>
        /// With verbose true, Table is dereferenced for every setting line, so Table must be
        /// assigned first; with verbose false, Table is never read.
        /// </summary>
        public string GetResults(bool verbose)
        {
            StringBuilder resultLog = new StringBuilder();

            resultLog.AppendLine($"Sheet: {Name} ");

            if (verbose)
            {
                resultLog.AppendLine($"             AddRowIDGUID: {Table.AddRowIDGUID}");
                resultLog.AppendLine($"              ColumnCount: {Table.ColumnCount}");
                resultLog.AppendLine($"             HasHeaderRow: {Table.HasHeaderRow}");
                resultLog.AppendLine($"         HeaderRowApplied: {Table.HeaderRowApplied}");
                resultLog.AppendLine($"           HeaderRowStart: {Table.HeaderRowStart}");
                resultLog.AppendLine($"         IncludeHeaderRow: {Table.IncludeHeaders}");
                resultLog.AppendLine($"          OutputTableName: {Table.OutputTableName}");
                resultLog.AppendLine($"      StopOnFirstEmptyRow: {Table.StopOnFirstEmptyRow}");
                resultLog.AppendLine($"     TableNameSearchValue: {Table.TableNameSearchValue}");
            }

            // Sub-tables are listed in both modes, and each block ends with a dashed separator
            // line so consecutive tables stay apart in the report.
            if (SubTables.Any())
            {
                resultLog.AppendLine("SubTables:");
                foreach (Table t in SubTables)
                {
                    resultLog.AppendLine($"     TableNameSearchValue: {t.TableNameSearchValue}");
                    resultLog.AppendLine($"          OutputTableName: {t.OutputTableName}");
                    resultLog.AppendLine($"             AddRowIDGUID: {t.AddRowIDGUID}");
                    resultLog.AppendLine($"              ColumnCount: {t.ColumnCount}");
                    resultLog.AppendLine($"             HasHeaderRow: {t.HasHeaderRow}");
                    resultLog.AppendLine($"         HeaderRowApplied: {t.HeaderRowApplied}");
                    resultLog.AppendLine($"           HeaderRowStart: {t.HeaderRowStart}");
                    resultLog.AppendLine($"         IncludeHeaderRow: {t.IncludeHeaders}");
                    resultLog.AppendLine($"      StopOnFirstEmptyRow: {t.StopOnFirstEmptyRow}");
                    resultLog.AppendLine("-------------------------------------------------------");
                }
            }
            else
            {
                // The empty case is reported only in verbose mode, so a non-verbose report for a
                // sheet without sub-tables is just the name line.
                if(verbose)
                    resultLog.AppendLine("No SubTables");
            }

            return resultLog.ToString();
        }

    }
}
