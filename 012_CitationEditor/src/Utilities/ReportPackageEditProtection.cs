using SolreTro.Windows.Reporting.CitationReport;

namespace CitationEditor.Utilities
{
    /// <summary>
    /// Determines whether inspection data indicates a package that should be exported again before editing.
    /// </summary>
    public static class ReportPackageEditProtection
    {
        /// <summary>
        /// Returns true when the inspected package is in diagnostic mode or is missing required content.
        /// </summary>
        public static bool PackageSnapshotRequiresEditProtection(ReportPackageInspectionSnapshot snapshot)
        {
            // A snapshot without data is never treated as needing protection, so failed
            // inspections do not block editing.
            if (!snapshot.HasData)
                return false;

            if (snapshot.IsDiagnosticMode)
                return true;

            // Any one missing part is enough; the package must hold the document, the citation
            // file data and the data folder.
            return !snapshot.ReportDocPresent
                || !snapshot.CitationReportFileDataPresent
                || !snapshot.DataFolderPresent;
        }
    }
}
