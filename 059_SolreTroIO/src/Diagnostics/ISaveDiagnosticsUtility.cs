/*
 * Logging contract for saves, with entries for a save request, a prompt shown and its response,
 * and a save start, success, failure or skip. The success, failure and skip entries carry elapsed
 * time. Report guids are nullable, so an entry can be logged without a report.
 */
using System;

namespace SolreTro.IO.Diagnostics
{
    public interface ISaveDiagnosticsUtility
    {
        void LogSaveRequested(string trigger, string filePath, Guid? reportGuid, bool isAutoSave);
        void LogPromptShown(string promptId, Guid? reportGuid);
        void LogPromptResponse(string promptId, string response, Guid? reportGuid);
        void LogSaveStarted(string operationName, string filePath, Guid? reportGuid, bool isAutoSave);
        void LogSaveSucceeded(string operationName, string filePath, Guid? reportGuid, TimeSpan duration, string details = null);
        void LogSaveFailed(string operationName, string filePath, Guid? reportGuid, TimeSpan duration, string message, Exception exception = null);
        void LogSaveSkipped(string operationName, string filePath, Guid? reportGuid, TimeSpan duration, string reason);
        void LogDebug(string message, Guid? reportGuid = null);
    }
}
