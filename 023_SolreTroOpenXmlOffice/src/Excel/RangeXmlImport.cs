namespace SolreTro.OpenXml.Office.Excel;

    /// <summary>
    /// Range of cells for use in an import definition.
    /// </summary>
    public class RangeXmlImport : RangeXml
    {
        /// <summary>
        /// Hides the base property rather than overriding it, so code holding a RangeXml reference
        /// reads the base SheetXml, not this one.
        /// </summary>
        public new SheetXmlImport? SheetXml { get; set; }
    }
