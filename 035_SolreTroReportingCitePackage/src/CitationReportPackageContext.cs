/*
 * Holds the report folder, report name, supporting folder name and optional spec path that an
 * adapter reads.
 */
namespace SolreTro.Reporting.CitePackage
{
    public class CitationReportPackageContext
    {
        public string ReportFolderPath { get; set; }

        public string ReportName { get; set; }

        public string SupportingDocumentsFolderName { get; set; }

        public string CiteSpecFilePath { get; set; }
    }
}
