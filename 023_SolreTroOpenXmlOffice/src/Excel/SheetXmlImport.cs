using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace SolreTro.OpenXml.Office.Excel;
    /// <summary>
    /// Represents a sheet within a workbook and the cells to import.
    /// </summary>
    public class SheetXmlImport : SheetXml
    {
        /// <summary>
        /// Get-only collection created up front, so header cells are added rather than assigned.
        /// </summary>
        public ICollection<CellXml> ColumnHeaders { get; } = new Collection<CellXml>();
    }
