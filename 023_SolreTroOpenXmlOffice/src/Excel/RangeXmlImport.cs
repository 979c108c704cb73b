namespace SolreTro.OpenXml.Office.Excel;

    /// <summary>
    /// Range of cells for use in an import definition.
    /// </summary>
    public class RangeXmlImport : RangeXml
    {
        /// <summary>
        /// The import sheet, kept in the base SheetXml, so the inherited Range and SpecificRange
        /// name it too.
        /// </summary>
        public new SheetXmlImport? SheetXml { get => base.SheetXml as SheetXmlImport; set => base.SheetXml = value; }
    }
