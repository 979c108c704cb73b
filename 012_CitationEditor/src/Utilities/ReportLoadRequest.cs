/*
 * Carries the parameters of a report load and exposes them as load diagnostics, taking the
 * previous recent file's path and GUID from its view model, or null when there is none.
 */
using System;

using SolreTro.IO.Diagnostics;
using SolreTro.Windows.Word.ViewModels;

namespace CitationEditor.Utilities
{
    public class ReportLoadRequest : ILoadDiagnosticsRequest
    {
        public ReportLoadSource Source { get; set; }

        public ReportLoadBehavior LoadBehavior { get; set; }

        public string CorrelationId { get; set; }

        public OpenedFileViewModel PreviousRecentFile { get; set; }

        public Guid? TargetReportGuid { get; set; }

        public string PreviousLoadedFileName { get; set; }

        string ILoadDiagnosticsRequest.PreviousRecentFilePath => PreviousRecentFile?.FileLocation;

        Guid? ILoadDiagnosticsRequest.PreviousRecentFileReportGuid => PreviousRecentFile?.FileGuid;

        public string EnsureCorrelationId()
        {
            // Creates a correlation ID lazily on first use, as 32 hex digits, so later calls
            // return the same value.
            if (string.IsNullOrWhiteSpace(CorrelationId))
            {
                CorrelationId = Guid.NewGuid().ToString("N");
            }

            return CorrelationId;
        }

        public bool RequiresEnvironmentReady { get; set; } = true;
    }
}
