/*
 * Pairs a workbook stream with the range imports to read from it; the import collection starts
 * empty.
 */
using DocOpenXml = DocumentFormat.OpenXml;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;

namespace SolreTro.OpenXml.Office.Excel;

public class ExtractExcelFile
{
    public ICollection<RangeXmlImport> RangeXmlImports { get; } = new Collection<RangeXmlImport>();
    public Stream FileData { get; set; }
}
