/*
 * Turns report-load lifecycle events (start, queued, completion and debug) into single-line
 * key=value entries. Each entry goes to the UI trace source, an optional injected ILogger and a
 * shared DiagnosticsLogWriter log file. Public methods build a payload through BuildMessage, and
 * Write then gates it on the logging-enabled and verbosity providers before sending it to each
 * sink. The providers, the writer and its lock are static, so every instance shares them, and a
 * Set* call changes behaviour for the whole process.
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
/// Provides diagnostics logging helpers for report load operations.
/// </summary>
public class LoadDiagnosticsUtility : ILoadDiagnosticsUtility
{
    private const string LogFileName = "ReportLoad.log";
    /// <summary>
    /// Serializes creating the shared writer and swapping its manager, so concurrent first writes
    /// and SetLogFileManager calls end up with a single writer.
    /// </summary>
    private static readonly object LogManagerLock = new();
    /// <summary>
    /// Null until EnsureLogWriter or SetLogFileManager first runs; after that the same writer is
    /// reused.
    /// </summary>
    private static DiagnosticsLogWriter diagnosticsLogWriter;
    /// <summary>
    /// May be null; Write then skips only the ILogger sink and still traces and writes the file.
    /// </summary>
    private readonly ILogger logger;
    /// <summary>
    /// Defaults are logging on, paths masked through DiagnosticsMaskingUtility with maskPaths true,
    /// and Normal verbosity, which drops debug entries; each setter below restores its default when
    /// given null.
    /// </summary>
    private static Func<bool> loggingEnabledEvaluator = () => true;
    private static Func<string, Guid?, string> pathMaskingProvider = (path, reportGuid) => DiagnosticsMaskingUtility.MaskPath(path, reportGuid, maskPaths: true);
    private static Func<DiagnosticsVerbosity> verbosityEvaluator = () => DiagnosticsVerbosity.Normal;

    public LoadDiagnosticsUtility(ILogger<LoadDiagnosticsUtility> logger = null)
    {
        this.logger = logger;
    }

    public static void SetLoggingEnabledProvider(Func<bool> provider)
    {
        // Storing a fallback instead of null lets IsLoggingEnabled and the writer's lambda invoke
        // the evaluator without a null check.
        loggingEnabledEvaluator = provider ?? (() => true);
    }

    public static void SetPathMaskingProvider(Func<string, Guid?, string> provider)
    {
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

    public void LogStart(string filePath, ILoadDiagnosticsRequest request)
    {
        LogEvent("BEGIN", filePath, request, null);
    }

    public void LogCompletion(string filePath, ReportLoadResult result, TimeSpan duration, ILoadDiagnosticsRequest request)
    {
        // IsSuccess is tested before IsCanceled, so a result reporting both is logged as Success;
        // a null result gives Unknown and omits message and exception.
        string status = result == null
            ? "Unknown"
            : result.IsSuccess
                ? "Success"
                : result.IsCanceled
                    ? "Canceled"
                    : "Failure";
        string message = result?.Message;
        string exceptionType = result?.Exception?.GetType().FullName;

        StringBuilder builder = new StringBuilder();
        // F0 rounds instead of truncating, so a duration of 1234.6 ms is written as
        // "duration=1235ms".
        builder.AppendFormat(CultureInfo.InvariantCulture, "status={0} duration={1:F0}ms", status, duration.TotalMilliseconds);
        if (!string.IsNullOrWhiteSpace(message))
        {
            builder.AppendFormat(CultureInfo.InvariantCulture, " message='{0}'", message);
        }

        if (!string.IsNullOrWhiteSpace(exceptionType))
        {
            builder.AppendFormat(CultureInfo.InvariantCulture, " exception='{0}'", exceptionType);
        }

        LogEvent("END", filePath, request, builder.ToString());
    }

    public void LogQueued(string filePath, ILoadDiagnosticsRequest request)
    {
        LogEvent("QUEUED", filePath, request, "state=PendingEnvironment");
    }

    public void LogDebug(string message)
    {
        Write("DEBUG", message, LogLevel.Debug);
    }

    /// <summary>
    /// All three event methods use the default Information level, so only LogDebug produces
    /// debug-level entries.
    /// </summary>
    private void LogEvent(string category, string filePath, ILoadDiagnosticsRequest request, string details, LogLevel level = LogLevel.Information)
    {
        string payload = BuildMessage(filePath, request, details);
        Write(category, payload, level);
    }

    private string BuildMessage(string filePath, ILoadDiagnosticsRequest request, string details)
    {
        // With a null request the entry still renders: correlation=n/a, source=Unknown,
        // behavior=Editable and report=unknown.
        string correlationId = request?.CorrelationId ?? "n/a";
        string source = request?.Source.ToString() ?? ReportLoadSource.Unknown.ToString();
        string behavior = request?.LoadBehavior.ToString() ?? ReportLoadBehavior.Editable.ToString();
        string previousFile = request?.PreviousLoadedFileName;
        string previousRecentPath = request?.PreviousRecentFilePath;
        Guid? targetReportGuid = request?.TargetReportGuid;
        Guid? previousRecentFileGuid = request?.PreviousRecentFileReportGuid;

        StringBuilder payload = new StringBuilder();
        payload.AppendFormat(
            CultureInfo.InvariantCulture,
            "path='{0}' report={1} source={2} behavior={3} correlation={4}",
            MaskPath(filePath, targetReportGuid),
            FormatReportGuid(targetReportGuid),
            source,
            behavior,
            correlationId);

        if (!string.IsNullOrWhiteSpace(previousFile))
        {
            // Both previous paths are masked with the previous recent file's GUID, not the target
            // report's GUID.
            payload.AppendFormat(CultureInfo.InvariantCulture, " previousLoaded='{0}'", MaskPath(previousFile, previousRecentFileGuid));
        }

        if (!string.IsNullOrWhiteSpace(previousRecentPath))
        {
            payload.AppendFormat(CultureInfo.InvariantCulture, " previousRecent='{0}'", MaskPath(previousRecentPath, previousRecentFileGuid));
        }

        if (!string.IsNullOrWhiteSpace(details))
        {
            // Details are appended unmasked; for END entries they carry the status, duration,
            // message and exception text built in LogCompletion.
            payload.Append(' ').Append(details);
        }

        return payload.ToString();
    }

    private void Write(string category, string message, LogLevel logLevel = LogLevel.Information)
    {
        // Debug entries stop here unless verbosity is Verbose, so the checks further down never
        // see a debug entry at a lower verbosity.
        if (!IsLoggingEnabled() || !ShouldWrite(logLevel))
        {
            return;
        }

        // The trace event type is always Information, whatever logLevel is; only the ILogger sink
        // receives the real level.
        UITracing.TraceSource?.TraceEvent(TraceEventType.Information, 0, "[ReportLoad] " + category + " " + message);

        bool isDebugEntry = logLevel == LogLevel.Debug;
        if (logger != null && (!isDebugEntry || verbosityEvaluator() == DiagnosticsVerbosity.Verbose))
        {
            logger.Log(logLevel, "[ReportLoad] {Category} {Message}", category, message);
        }

        DiagnosticsLogWriter writer = EnsureLogWriter();
        // The debug flag lets the writer apply its own verbosity filter through the evaluator
        // lambda passed in CreateLogWriter.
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

    /// <summary>
    /// If this runs before the first entry is written, the writer is created with this manager.
    /// Otherwise the existing writer keeps its options and only has its manager replaced.
    /// </summary>
    public static void SetLogFileManager(ILogFileManager manager)
    {
        lock (LogManagerLock)
        {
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
        // A throwing provider counts as enabled, so entries keep being written.
        try
        {
            return loggingEnabledEvaluator();
        }
        catch
        {
            return true;
        }
    }

    private static string MaskPath(string path, Guid? reportGuid)
    {
        try
        {
            return pathMaskingProvider(path, reportGuid);
        }
        catch
        {
            // If the masking provider throws, the raw unmasked path goes into the entry, or an
            // empty string when path is null.
            return path ?? string.Empty;
        }
    }

    private static string FormatReportGuid(Guid? reportGuid)
    {
        // Null and Guid.Empty both print "unknown"; any other GUID prints as 32 hex digits with no
        // hyphens.
        return reportGuid.HasValue && reportGuid.Value != Guid.Empty
            ? reportGuid.Value.ToString("N")
            : "unknown";
    }

    private static DiagnosticsLogWriter EnsureLogWriter()
    {
        lock (LogManagerLock)
        {
            if (diagnosticsLogWriter == null)
            {
                diagnosticsLogWriter = CreateLogWriter(null);
            }

            return diagnosticsLogWriter;
        }
    }

    private static DiagnosticsLogWriter CreateLogWriter(ILogFileManager manager)
    {
        // The lambdas read the static fields each time they run, so later Set*Provider calls also
        // affect an already-built writer; a throwing provider maps to enabled and Normal.
        return new DiagnosticsLogWriter(
            "[ReportLoad]",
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

    private static LogFileOptions CreateDefaultLogFileOptions()
    {
        // The LogPath app setting wins when it is not blank; otherwise a fixed folder under
        // CommonApplicationData is used.
        string configured = System.Configuration.ConfigurationManager.AppSettings["LogPath"];
        if (string.IsNullOrWhiteSpace(configured))
        {
            configured = Path.Combine(
                Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
                "solretro",
                "pellavia",
                "Logs");
        }

        // Lets a configured value such as "%TEMP%\Logs" resolve to a real directory before it is
        // created.
        configured = Environment.ExpandEnvironmentVariables(configured);

        try
        {
            Directory.CreateDirectory(configured);
        }
        catch (Exception)
        {
            // This fallback creation is not wrapped, so if it also fails the exception leaves
            // CreateLogWriter and reaches the Write or SetLogFileManager call that triggered it.
            configured = Path.Combine(Path.GetTempPath(), "pellavia", "Logs");
            Directory.CreateDirectory(configured);
        }

        return new LogFileOptions
        {
            LogDirectory = configured,
            BaseFileName = LoadDiagnosticsUtility.LogFileName,
            RetentionDays = 7
        };
    }
}
