/*
 * Writes CitationSync diagnostic events as a category plus key=value lines: tag renames, sync
 * decisions, applied renames, propagation, document field summaries and free debug text. Each
 * public log method builds its text with the invariant culture and hands it to Write. Write checks
 * the enabled and verbosity gates, then sends the line to the trace source, the optional injected
 * logger and a file writer. The gates and the file writer are static, so providers set once apply
 * to every instance; the writer is created lazily under a lock on first use and then reused.
 * Debug-level events get through only when verbosity is Verbose.
 */
using System;
using System.Configuration;
using System.Globalization;
using System.IO;
using Microsoft.Extensions.Logging;
using SolreTro.IO;
using SolreTro.Windows.Diagnostics;

namespace CitationEditor.Utilities
{
    /// <summary>
    /// Logt informatie over CitationSync operaties zodat eindgebruikers en supportmedewerkers
    /// problemen met tag-renames of syncbeslissingen terug kunnen herleiden.
    /// </summary>
    public class CitationSyncDiagnosticsUtility : ICitationSyncDiagnosticsUtility
    {
        /// <summary>
        /// Base name given to the file writer; the directory comes from
        /// CreateDefaultLogFileOptions.
        /// </summary>
        private const string LogFileName = "CitationSync.log";

        private readonly ILogger logger;

        /// <summary>
        /// Guards lazy creation of the shared writer so that concurrent first writes build only one
        /// writer.
        /// </summary>
        private static readonly object LogManagerLock = new();
        private static DiagnosticsLogWriter diagnosticsLogWriter;
        /// <summary>
        /// Defaults to enabled and is replaced through SetLoggingEnabledProvider; shared by all
        /// instances and read again by the writer's own callback.
        /// </summary>
        private static Func<bool> loggingEnabledEvaluator = () => true;
        /// <summary>
        /// Defaults to Normal, which suppresses Debug-level events until a provider reports
        /// Verbose.
        /// </summary>
        private static Func<DiagnosticsVerbosity> verbosityEvaluator = () => DiagnosticsVerbosity.Normal;

        /// <summary>
        /// The logger is optional; without it, lines still go to the trace source and the log file.
        /// </summary>
        public CitationSyncDiagnosticsUtility(ILogger<CitationSyncDiagnosticsUtility> logger = null)
        {
            this.logger = logger;
        }

        public static void SetLoggingEnabledProvider(Func<bool> provider)
        {
            // Passing null restores the always-enabled default, so the gate is never left unset.
            loggingEnabledEvaluator = provider ?? (() => true);
        }

        public static void SetDiagnosticsVerbosityProvider(Func<DiagnosticsVerbosity> provider)
        {
            verbosityEvaluator = provider ?? (() => DiagnosticsVerbosity.Normal);
        }

        public void LogTagNameChanged(string previousTagName, string newTagName, Guid? sourceId, bool registeredRename, string skipReason = null)
        {
            var builder = new System.Text.StringBuilder();
            // Nulls become empty quotes and an absent or empty source id prints as unknown, so
            // every line keeps the same fields.
            builder.AppendFormat(CultureInfo.InvariantCulture,
                "previous='{0}' new='{1}' sourceId={2} registeredRename={3}",
                previousTagName ?? string.Empty,
                newTagName ?? string.Empty,
                FormatGuid(sourceId),
                registeredRename);

            // The skip reason is added only when it has text, so a line without one ends after
            // registeredRename.
            if (!string.IsNullOrWhiteSpace(skipReason))
            {
                builder.AppendFormat(CultureInfo.InvariantCulture, " skipReason='{0}'", skipReason);
            }

            Write("TAG_RENAME", builder.ToString(), LogLevel.Information);
        }

        public void LogSyncDecision(Guid reportId, string reportTitle, string syncMode, string action, string reason = null)
        {
            var builder = new System.Text.StringBuilder();
            // A missing sync mode or action prints as unknown rather than as an empty value.
            builder.AppendFormat(CultureInfo.InvariantCulture,
                "report={0} title='{1}' syncMode={2} action={3}",
                FormatReportGuid(reportId),
                reportTitle ?? string.Empty,
                syncMode ?? "unknown",
                action ?? "unknown");

            if (!string.IsNullOrWhiteSpace(reason))
            {
                builder.AppendFormat(CultureInfo.InvariantCulture, " reason='{0}'", reason);
            }

            Write("SYNC_DECISION", builder.ToString(), LogLevel.Information);
        }

        public void LogRenameApplied(
            Guid? reportId,
            string oldTagName,
            string newTagName,
            bool sourceNameRenamed,
            bool tagPageRenamed,
            bool displayRefreshed,
            string skipReason = null)
        {
            var builder = new System.Text.StringBuilder();
            builder.AppendFormat(CultureInfo.InvariantCulture,
                "report={0} old='{1}' new='{2}' sourceNameRenamed={3} tagPageRenamed={4} displayRefreshed={5}",
                FormatReportGuid(reportId),
                oldTagName ?? string.Empty,
                newTagName ?? string.Empty,
                sourceNameRenamed,
                tagPageRenamed,
                displayRefreshed);

            if (!string.IsNullOrWhiteSpace(skipReason))
            {
                builder.AppendFormat(CultureInfo.InvariantCulture, " skipReason='{0}'", skipReason);
            }

            Write("RENAME_APPLY", builder.ToString(), LogLevel.Information);
        }

        public void LogPropagation(Guid reportId, string outcome, string reason = null)
        {
            var builder = new System.Text.StringBuilder();
            builder.AppendFormat(CultureInfo.InvariantCulture,
                "report={0} outcome={1}",
                FormatReportGuid(reportId),
                outcome ?? "unknown");

            if (!string.IsNullOrWhiteSpace(reason))
            {
                builder.AppendFormat(CultureInfo.InvariantCulture, " reason='{0}'", reason);
            }

            Write("PROPAGATE", builder.ToString(), LogLevel.Information);
        }

        public void LogDocumentCitationFields(Guid? reportId, string citationFieldSummary)
        {
            string message = string.Format(CultureInfo.InvariantCulture,
                "report={0} fields=[{1}]",
                FormatReportGuid(reportId),
                citationFieldSummary ?? string.Empty);

            // Logged at Debug, so the line is dropped unless verbosity is Verbose.
            Write("DOC_FIELDS", message, LogLevel.Debug);
        }

        public void LogDebug(string message, System.Guid? reportId = null)
        {
            string logMessage = string.Format(CultureInfo.InvariantCulture,
                "report={0} message={1}",
                FormatReportGuid(reportId),
                message ?? string.Empty);

            Write("DEBUG", logMessage, LogLevel.Debug);
        }

        /// <summary>
        /// Null and Guid.Empty both print as unknown; any other id prints as 32 lowercase hex
        /// digits with no hyphens ("N" format).
        /// </summary>
        private static string FormatReportGuid(Guid? reportId)
        {
            if (!reportId.HasValue || reportId.Value == Guid.Empty)
            {
                return "unknown";
            }

            return reportId.Value.ToString("N");
        }

        /// <summary>
        /// Gives non-report ids, such as the bibliographic source id, the same formatting.
        /// </summary>
        private static string FormatGuid(Guid? value)
        {
            return FormatReportGuid(value);
        }

        private void Write(string category, string message, LogLevel logLevel)
        {
            // Both gates are checked before any output, so a suppressed event reaches neither the
            // trace source, the logger nor the file.
            if (!IsLoggingEnabled() || !ShouldWrite(logLevel))
            {
                return;
            }

            // The trace source receives the line as Information whatever its log level.
            UITracing.TraceSource?.TraceEvent(System.Diagnostics.TraceEventType.Information, 0, $"[CitationSync] {category} {message}");

            // A Debug line can only reach this point when verbosity is Verbose; the flag tells the
            // file writer that the line is verbose.
            bool isVerbose = logLevel == LogLevel.Debug;

            if (logger != null)
            {
                if (!isVerbose || verbosityEvaluator() == DiagnosticsVerbosity.Verbose)
                {
                    logger.Log(logLevel, "[CitationSync] {Category} {Message}", category, message);
                }
            }

            // The file write happens whether or not a logger was injected.
            DiagnosticsLogWriter writer = EnsureLogWriter();
            writer.Write(category ?? string.Empty, message ?? string.Empty, isVerbose);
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
        /// If the provider throws, logging counts as enabled, so a failing settings lookup does not
        /// silence the log.
        /// </summary>
        private static bool IsLoggingEnabled()
        {
            try
            {
                return loggingEnabledEvaluator();
            }
            catch
            {
                return true;
            }
        }

        /// <summary>
        /// Creates the shared writer on the first call and returns the same instance afterwards.
        /// </summary>
        private static DiagnosticsLogWriter EnsureLogWriter()
        {
            lock (LogManagerLock)
            {
                diagnosticsLogWriter ??= CreateLogWriter();
                return diagnosticsLogWriter;
            }
        }

        /// <summary>
        /// The writer gets its own copies of both gates wrapped in try/catch, which fall back to
        /// enabled and Normal, plus a UTC clock.
        /// </summary>
        private static DiagnosticsLogWriter CreateLogWriter(ILogFileManager manager = null)
        {
            LogFileOptions options = CreateDefaultLogFileOptions();

            return new DiagnosticsLogWriter(
                "[CitationSync]",
                options,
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
            // A missing or blank LogPath setting falls back to a fixed Logs folder under the
            // machine-wide application data folder.
            string directory = ConfigurationManager.AppSettings["LogPath"];

            if (string.IsNullOrWhiteSpace(directory))
            {
                directory = Path.Combine(
                    Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
                    "solretro",
                    "in8cite",
                    "Logs");
            }

            // Environment variables in the path are expanded, so a setting such as %TEMP%\Logs
            // resolves to the actual temp folder.
            directory = Environment.ExpandEnvironmentVariables(directory);

            try
            {
                // If the directory can't be created, for example because of permissions, the log
                // moves to a Logs folder under the user's temp path.
                Directory.CreateDirectory(directory);
            }
            catch (Exception)
            {
                directory = Path.Combine(Path.GetTempPath(), "in8cite", "Logs");
                Directory.CreateDirectory(directory);
            }

            // The directory rules match the license log, so both files usually sit side by side
            // and differ only in base name.
            return new LogFileOptions
            {
                LogDirectory = directory,
                BaseFileName = LogFileName,
                RetentionDays = 7
            };
        }
    }
}
