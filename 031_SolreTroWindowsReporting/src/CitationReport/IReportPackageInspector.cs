using System;
using SolreTro.Windows.Word.Citation;
using Telerik.Windows.Documents.Model;

namespace SolreTro.Windows.Reporting.CitationReport;

/// <summary>
/// Builds the read-only inspection surface for a citation report, covering
/// references, sources, documents, audit, sync, save-audit, and attachment data.
/// </summary>
public interface IReportPackageInspector
{
    /// <summary>
    /// Inspection entry point used when the report is inspected from its file
    /// only, without an open document.
    /// </summary>
    ReportPackageInspectionSnapshot InspectReadOnly(string filePath, string applicationName, bool isDiagnosticMode = false, string diagnosticMessage = null, Exception diagnosticException = null);

    /// <summary>
    /// Inspection entry point that combines the open document with the
    /// sections read from the report file.
    /// </summary>
    ReportPackageInspectionSnapshot InspectOpenDocument(string filePath, CitationReportFile citationReportFile, CitationReportFileData citationReportFileData, RadDocument radDocument, CitationFileType citationFileType, string applicationName, IProgress<string> progress = null);

    /// <summary>
    /// Inspection entry point that reads only the report file archive,
    /// without a loaded document.
    /// </summary>
    ReportPackageInspectionSnapshot InspectOpenPackageArchiveOnly(string filePath, CitationReportFile citationReportFile, CitationReportFileData citationReportFileData, CitationFileType citationFileType, string applicationName);
}
