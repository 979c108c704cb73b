using System;
using CitationEditor.Utilities;
using SolreTro.Licensing;

namespace CitationEditor.Licensing;

/// <summary>
/// Citation Editor adapter for the SolreTro.Licensing diagnostics interface.
/// Forwards diagnostic events to CitationEditor's LicenseDiagnosticsUtility for session-specific diagnostics.
/// </summary>
internal sealed class CitationLicenseDiagnosticsSink: ILicenseDiagnosticsSink
{
    public void LogError(string message, Exception? exception = null)
    {
        // Null messages become empty strings before forwarding. The exception is passed on as
        // given and may be null.
        LicenseDiagnosticsUtility.LogError(message ?? string.Empty, exception);
    }

    public void LogInfo(string message)
    {
        // Same null-to-empty rule as every other level, so the utility never receives a null
        // message.
        LicenseDiagnosticsUtility.LogInfo(message ?? string.Empty);
    }

    public void LogVerbose(string message)
    {
        LicenseDiagnosticsUtility.LogVerbose(message ?? string.Empty);
    }

    public void LogWarning(string message)
    {
        LicenseDiagnosticsUtility.LogWarning(message ?? string.Empty);
    }
}
