/*
 * Pairs a PdfBuilder with a LinkedReportInspectionDirectoryViewModel through two settable
 * properties; the class defines no methods, so both stay null until a caller assigns them.
 */
using SolreTro.ConfigurationPackage.Investigation.Dto;
using SolreTro.Windows.Reporting.ViewModels;
using SolreTro.DocumentProcessing;
using SolreTro.Windows.Reporting.CitationReport;
using SolreTro.Windows.Word.ViewModels;
using SolreTro.Windows.Word.FormatProviders;
using SolreTro.Windows.Word.Dto;
using SolreTro.Documents.Pdf;

namespace SolreTro.Windows.Reporting
{
    class LinkedReportGenerator
    {
        public PdfBuilder PdfBuilder { get; set; }

        public LinkedReportInspectionDirectoryViewModel LinkedReportInspectionDirectory { get; set; }

    }
}
