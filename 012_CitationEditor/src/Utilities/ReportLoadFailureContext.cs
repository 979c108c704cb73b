/*
 * Holds what a failed report load leaves behind: file path, message, the exception if any, and a
 * package inspection snapshot that defaults to Empty.
 */
using SolreTro.Windows.Reporting.CitationReport;
using System;

namespace CitationEditor.Utilities
{
    public sealed class ReportLoadFailureContext
    {
        public string FilePath { get; set; } = string.Empty;
        public string FailureMessage { get; set; } = string.Empty;
        public Exception Exception { get; set; }
        public ReportPackageInspectionSnapshot InspectionSnapshot { get; set; } = ReportPackageInspectionSnapshot.Empty;
    }
}
