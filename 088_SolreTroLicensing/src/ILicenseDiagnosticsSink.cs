using System;

namespace SolreTro.Licensing;

/// <summary>
/// Receives licensing diagnostics output from the shared core.
/// </summary>
/// <remarks>
/// This sink is the core-to-UI bridge for bootstrap-safe logging. Clients can map
/// these calls to ApplicationLogService or other diagnostics infrastructure.
/// </remarks>
public interface ILicenseDiagnosticsSink
{
    /// <summary>
    /// Logs an informational diagnostics message.
    /// </summary>
    /// <param name="message">Message text.</param>
    void LogInfo(string message);

    /// <summary>
    /// Logs a warning diagnostics message.
    /// </summary>
    /// <param name="message">Message text.</param>
    void LogWarning(string message);

    /// <summary>
    /// Logs an error diagnostics message.
    /// </summary>
    /// <param name="message">Message text.</param>
    /// <param name="exception">Optional exception for structured logging.</param>
    void LogError(string message, Exception? exception = null);

    /// <summary>
    /// Logs a verbose diagnostics message.
    /// </summary>
    /// <param name="message">Message text.</param>
    void LogVerbose(string message);
}
