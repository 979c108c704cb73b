/*
 * Logging contract for report loads, with start, queued and completion entries that carry the
 * request, plus free-form debug messages.
 */
using System;

namespace SolreTro.IO.Diagnostics
{
    public interface ILoadDiagnosticsUtility
    {
        void LogStart(string filePath, ILoadDiagnosticsRequest request);
        void LogCompletion(string filePath, ReportLoadResult result, TimeSpan duration, ILoadDiagnosticsRequest request);
        void LogQueued(string filePath, ILoadDiagnosticsRequest request);
        void LogDebug(string message);
    }
}
