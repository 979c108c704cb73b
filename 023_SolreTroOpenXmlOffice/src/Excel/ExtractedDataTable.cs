/*
 * Collects the data tables extracted from one file, along with the file name and a status message.
 */
using System.Collections.Generic;
using System.Data;


namespace SolreTro.OpenXml.Office.Excel
{
    public class ExtractedDataTable
    {
        public IList<DataTable> DataTables { get; } = new List<DataTable>();
        public string FileName { get; set; }
        public string StatusMessage { get; internal set; }
    }
}
