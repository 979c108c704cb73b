/*
 * Carries the outcome of a citation report action: whether it succeeded, an error message, a
 * result identifier, and whether a PDF conversion happened along with its result identifier.
 */
using System;
namespace SolreTro.Windows.Reporting.CitationReport
{
	public class CitationReportActionResult
	{
        public bool CompletedWithoutError { get; set; }
        public Guid ResultGuid { get; set; }
        public string ErrorMessage { get; set; }
        public bool ConvertedToPdf { get; set; }
        public Guid ConvertedResultGuid { get; set; }

    }
}
