/*
 * Records report-save lifecycle events as single-line key=value entries, from the save request
 * through prompts and their answers to the start and a success, failure or skipped outcome. Each
 * entry goes to the UI trace source, an optional ILogger and a shared DiagnosticsLogWriter file.
 * Each public logging method formats its fields with invariant culture, masks paths and normalizes
 * report GUIDs, then hands the text to Write, which applies the enabled and verbosity gates.
 * Outcome entries share BuildCompletionMessage. Providers, the writer and its lock are static and
 * shared process-wide. LogSaveLoggingDisabled is the one path that bypasses the enabled check.
 */
namespace CitationEditor.Utilities;

using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Text;
using Microsoft.Extensions.Logging;
using SolreTro.IO;
using SolreTro.IO.Diagnostics;
using SolreTro.Windows.Diagnostics;

/// <summary>
/// Logs report save lifecycle diagnostics.
/// </summary>
public class SaveDiagnosticsUtility : ISaveDiagnosticsUtility
{
    private const string LogFileName = "ReportSave.log";
    /// <summary>
    /// Serializes lazy writer creation against SetLogFileManager so only one writer instance is
    /// ever stored.
    /// </summary>
    private static readonly object LogManagerLock = new();
    /// <summary>
    /// Shared by all instances; created on first write, on the first disabled notice or by
    /// SetLogFileManager, whichever comes first.
    /// </summary>
    private static DiagnosticsLogWriter diagnosticsLogWriter;
    /// <summary>
    /// Optional; a null logger only removes the ILogger sink.
    /// </summary>
    private readonly ILogger logger;
    /// <summary>
    /// Defaults are logging on, masking enabled and Normal verbosity; the setters below restore the
    /// matching default when passed null.
    /// </summary>
    private static Func<bool> loggingEnabledEvaluator = () => true;
    private static Func<string, Guid?, string> pathMaskingProvider = (path, reportGuid) => DiagnosticsMaskingUtility.MaskPath(path, reportGuid, maskPaths: true);
    private static Func<DiagnosticsVerbosity> verbosityEvaluator = () => DiagnosticsVerbosity.Normal;

    public SaveDiagnosticsUtility(ILogger<SaveDiagnosticsUtility> logger = null)
    {
        this.logger = logger;
    }

    public static void SetLoggingEnabledProvider(Func<bool> provider)
    {
        loggingEnabledEvaluator = provider ?? (() => true);
    }

    public static void SetPathMaskingProvider(Func<string, Guid?, string> provider)
    {
        // A null provider resets to the default masking call instead of leaving MaskPath to throw
        // and fall back to raw paths.
        pathMaskingProvider = provider ?? ((path, reportGuid) => DiagnosticsMaskingUtility.MaskPath(path, reportGuid, maskPaths: true));
    }

    public static void SetDiagnosticsVerbosityProvider(Func<DiagnosticsVerbosity> provider)
    {
        verbosityEvaluator = provider ?? (() => DiagnosticsVerbosity.Normal);
    }

    public static bool IsLoggingEnabledForTesting()
    {
        return IsLoggingEnabled();
    }

    public static string MaskPathForDiagnostics(string path, Guid? reportGuid)
    {
        return MaskPath(path, reportGuid);
    }

    public static void LogSaveLoggingDisabled(string source)
    {
        // A null source is logged as "unknown".
        string message = string.Format(
            CultureInfo.InvariantCulture,
            "Report save logging is disabled (ReportSave.log and .cit save audit trail are off) source={0}",
            source ?? "unknown");
        UITracing.TraceSource?.TraceEvent(TraceEventType.Information, 0, "[ReportSave] CONFIG " + message);
        // Unlike Write, this does not call IsLoggingEnabled, so the notice reaches the trace
        // source and the writer's configuration-notice method even while save logging is switched
        // off.
        EnsureLogWriter().WriteConfigurationNotice("CONFIG", message);
    }

    public void LogSaveRequested(string trigger, string filePath, Guid? reportGuid, bool isAutoSave)
    {
        // A bool formats as True or False. For example, an autosave of report 0f8fa… with a null
        // trigger gives "trigger=unknown path='…' report=0f8fa… autoSave=True".
        string message = string.Format(
            CultureInfo.InvariantCulture,
            "trigger={0} path='{1}' report={2} autoSave={3}",
            trigger ?? "unknown",
            MaskPath(filePath, reportGuid),
            FormatReportGuid(reportGuid),
            isAutoSave);
        Write("REQUEST", message, LogLevel.Information);
    }

    public void LogPromptShown(string promptId, Guid? reportGuid)
    {
        // Prompt entries carry no path, only the prompt id and the normalized report GUID.
        string message = string.Format(
            CultureInfo.InvariantCulture,
            "prompt={0} report={1}",
            promptId ?? "unknown",
            FormatReportGuid(reportGuid));
        Write("PROMPT", message, LogLevel.Information);
    }

    public void LogPromptResponse(string promptId, string response, Guid? reportGuid)
    {
        string message = string.Format(
            CultureInfo.InvariantCulture,
            "prompt={0} response={1} report={2}",
            promptId ?? "unknown",
            response ?? "unknown",
            FormatReportGuid(reportGuid));
        Write("PROMPT_RESULT", message, LogLevel.Information);
    }

    public void LogSaveStarted(string operationName, string filePath, Guid? reportGuid, bool isAutoSave)
    {
        // Mirrors the REQUEST entry but names the operation instead of the trigger, so start and
        // outcome entries for one operation can be paired by operation and report.
        string message = string.Format(
            CultureInfo.InvariantCulture,
            "operation={0} path='{1}' report={2} autoSave={3}",
            operationName ?? "unknown",
            MaskPath(filePath, reportGuid),
            FormatReportGuid(reportGuid),
            isAutoSave);
        Write("SAVE_START", message, LogLevel.Information);
    }

    public void LogSaveSucceeded(string operationName, string filePath, Guid? reportGuid, TimeSpan duration, string details = null)
    {
        // Any caller-supplied details string becomes the details='…' field of the completion
        // entry.
        string message = BuildCompletionMessage(operationName, filePath, reportGuid, duration, "Success", details);
        Write("SAVE_SUCCESS", message, LogLevel.Information);
    }

    public void LogSaveFailed(string operationName, string filePath, Guid? reportGuid, TimeSpan duration, string message, Exception exception = null)
    {
        string payload = BuildCompletionMessage(operationName, filePath, reportGuid, duration, "Failure", message, exception);
        // Failures are the only save entries logged at Warning; the failure text goes into the
        // details field and only the exception's type name is added, not its message.
        Write("SAVE_FAILURE", payload, LogLevel.Warning);
    }

    public void LogSaveSkipped(string operationName, string filePath, Guid? reportGuid, TimeSpan duration, string reason)
    {
        // The skip reason is written as details, with the duration spent before the skip.
        string message = BuildCompletionMessage(operationName, filePath, reportGuid, duration, "Skipped", reason);
        Write("SAVE_SKIPPED", message, LogLevel.Information);
    }

    public void LogDebug(string message, Guid? reportGuid = null)
    {
        // The report GUID is embedded in the text because debug entries have no other report
        // field; the entry is dropped unless verbosity is Verbose.
        string payload = string.Format(
            CultureInfo.InvariantCulture,
            "report={0} message={1}",
            FormatReportGuid(reportGuid),
            message ?? string.Empty);
        Write("DEBUG", payload, LogLevel.Debug);
    }

    private static string BuildCompletionMessage(string operationName, string filePath, Guid? reportGuid, TimeSpan duration, string outcome, string details, Exception exception = null)
    {
        StringBuilder builder = new StringBuilder();
        // Example: operation Save, 250.4 ms, outcome Failure with an IOException gives
        // "operation=Save path='…' report=… duration=250ms outcome=Failure details='…'
        // exception='System.IO.IOException'".
        builder.AppendFormat(
            CultureInfo.InvariantCulture,
            "operation={0} path='{1}' report={2} duration={3:F0}ms outcome={4}",
            operationName ?? "unknown",
            MaskPath(filePath, reportGuid),
            FormatReportGuid(reportGuid),
            duration.TotalMilliseconds,
            outcome ?? "Unknown");

        // Whitespace-only details are omitted so no empty details='' field appears.
        if (!string.IsNullOrWhiteSpace(details))
        {
            builder.AppendFormat(CultureInfo.InvariantCulture, " details='{0}'", details);
        }

        if (exception != null)
        {
            builder.AppendFormat(CultureInfo.InvariantCulture, " exception='{0}'", exception.GetType().FullName);
        }

        return builder.ToString();
    }

    private static string FormatReportGuid(Guid? reportGuid)
    {
        // Null and Guid.Empty both print "unknown"; any other value prints as 32 hex digits
        // without hyphens.
        return reportGuid.HasValue && reportGuid.Value != Guid.Empty
            ? reportGuid.Value.ToString("N")
            : "unknown";
    }

    private static string MaskPath(string path, Guid? reportGuid)
    {
        try
        {
            return pathMaskingProvider(path, reportGuid);
        }
        catch
        {
            // If masking throws, the unmasked path is logged, or an empty string when the path is
            // null.
            return path ?? string.Empty;
        }
    }

    private static LogFileOptions CreateDefaultLogFileOptions()
    {
        // A non-blank LogPath app setting overrides the default folder under
        // CommonApplicationData.
        string configured = System.Configuration.ConfigurationManager.AppSettings["LogPath"];
        if (string.IsNullOrWhiteSpace(configured))
        {
            configured = Path.Combine(
                Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
                "solretro",
                "pellavia",
                "Logs");
        }

        // Environment variables are expanded before the directory is created, so values such as
        // "%ProgramData%\Logs" work.
        configured = Environment.ExpandEnvironmentVariables(configured);

        try
        {
            Directory.CreateDirectory(configured);
        }
        catch (Exception)
        {
            // The temp fallback is not wrapped in a try, so a second failure propagates to
            // whichever call triggered writer creation.
            configured = Path.Combine(Path.GetTempPath(), "pellavia", "Logs");
            Directory.CreateDirectory(configured);
        }

        return new LogFileOptions
        {
            LogDirectory = configured,
            BaseFileName = SaveDiagnosticsUtility.LogFileName,
            RetentionDays = 7
        };
    }

    private static DiagnosticsLogWriter EnsureLogWriter()
    {
        lock (LogManagerLock)
        {
            // Created with no manager here; a later SetLogFileManager call only swaps the manager
            // on this instance.
            if (diagnosticsLogWriter == null)
            {
                diagnosticsLogWriter = CreateLogWriter(null);
            }

            return diagnosticsLogWriter;
        }
    }

    private static DiagnosticsLogWriter CreateLogWriter(ILogFileManager manager)
    {
        // The lambdas re-read the static providers on every call, so provider changes apply to an
        // existing writer; exceptions map to enabled and Normal, and timestamps use UTC.
        return new DiagnosticsLogWriter(
            "[ReportSave]",
            CreateDefaultLogFileOptions(),
            () =>
            {
                try
                {
                    return loggingEnabledEvaluator();
                }
                catch
                {
                    return true;
                }
            },
            () =>
            {
                try
                {
                    return verbosityEvaluator();
                }
                catch
                {
                    return DiagnosticsVerbosity.Normal;
                }
            },
            () => DateTime.UtcNow,
            manager);
    }

    private void Write(string category, string message, LogLevel logLevel)
    {
        // Debug entries are dropped here unless verbosity is Verbose, so the debug branches below
        // run only at Verbose.
        if (!IsLoggingEnabled() || !ShouldWrite(logLevel))
        {
            return;
        }

        // The trace event type is always Information; the actual level is sent only to the ILogger
        // sink.
        UITracing.TraceSource?.TraceEvent(TraceEventType.Information, 0, "[ReportSave] " + category + " " + message);

        bool isDebugEntry = logLevel == LogLevel.Debug;
        if (logger != null && (!isDebugEntry || verbosityEvaluator() == DiagnosticsVerbosity.Verbose))
        {
            logger.Log(logLevel, "[ReportSave] {Category} {Message}", category, message);
        }

        DiagnosticsLogWriter writer = EnsureLogWriter();
        // Null category or message becomes an empty string before reaching the writer; the debug
        // flag is forwarded for its own verbosity filtering.
        writer.Write(category ?? string.Empty, message ?? string.Empty, isDebugEntry);
    }

    public static DiagnosticsVerbosity GetDiagnosticsVerbosityForTesting()
    {
        return verbosityEvaluator();
    }

    private static bool ShouldWrite(LogLevel logLevel)
    {
        if (logLevel != LogLevel.Debug)
        {
            return true;
        }

        return verbosityEvaluator() == DiagnosticsVerbosity.Verbose;
    }

    public static void SetLogFileManager(ILogFileManager manager)
    {
        lock (LogManagerLock)
        {
            // When no writer exists yet, it is built with this manager; otherwise only the manager
            // changes and the file options stay as first resolved.
            if (diagnosticsLogWriter == null)
            {
                diagnosticsLogWriter = CreateLogWriter(manager);
            }
            else
            {
                diagnosticsLogWriter.LogFileManager = manager;
            }
        }
    }

    private static bool IsLoggingEnabled()
    {
        // A throwing provider is treated as enabled, so save entries keep being written.
        try
        {
            return loggingEnabledEvaluator();
        }
        catch
        {
            return true;
        }
    }
}
