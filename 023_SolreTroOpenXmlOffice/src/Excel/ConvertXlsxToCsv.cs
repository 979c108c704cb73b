/*
 * Holds the options for one workbook-to-CSV conversion run, including the list of sheets to
 * convert, and combines their text reports.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace SolreTro.OpenXml.Office.Excel
{
    public class ConvertXlsxToCsv
    {
        public bool RequireAllSheetsPresent { get; set; } = false;
        public string ExportCsvFilePreFix { get; set; }
        public bool AddDateTimeToExportFileName { get; set; }
        public bool MoveFinishFilesToProcessedFolder { get; set; } = true;
        public bool AddFileGUIDToTableRecords { get; set; } = true;
        public bool CreateFileIDTable { get; set; } = true;
        public string ExportCsvFolderLocation { get; set; } = null;
        public bool CsvStartingFile { get; set; }
        public DateTimeOffset ProcessTimeStarted { get; set; }
        public DateTimeOffset ProcessTimeCompleted { get; set; }
        public List<ConvertSheet> ConvertSheets { get; set; } = new List<ConvertSheet>();
        public Table FileTable { get; set; }
        public bool ExtractObjects { get; set; }
        public string ExtractedImageLocation { get; set; }
        public Table ObjectTable { get; set; }
        public bool IncludeZipFiles { get; set; } = false;
        public bool IncludeZipFilesRecusive { get; set; } = false;

        /// <summary>
        /// Joins each sheet's report in list order. Each sheet report already ends with a line
        /// break, so AppendLine leaves a blank line between sheets. An empty ConvertSheets list
        /// yields an empty string.
        /// </summary>
        public string GetResults(bool verbose)
        {   
            StringBuilder resultLog = new StringBuilder();

            foreach (ConvertSheet sheet in ConvertSheets)
            {
                resultLog.AppendLine(sheet.GetResults(verbose));
            }

            return resultLog.ToString();
        }
    }
}
