/*
 * Keeps a static diagnostics log for license state changes, info, warnings and errors, written to
 * a file of its own. Each public log method formats its text and calls Write, which checks only
 * the enabled gate and hands the category, message and verbose flag to a lazily created shared
 * writer. The providers and the writer are static state shared by all callers. SetLogFileManager
 * can be called before or after the first write: it either creates the writer with that manager or
 * swaps the manager into the existing writer.
 */
using System;
using System.Configuration;
using System.Globalization;
using System.IO;
using SolreTro.IO;

namespace CitationEditor.Utilities
{
    internal static class LicenseDiagnosticsUtility
    {
        private const string LogFileName = "License.log";

        private static readonly object LogManagerLock = new();
        private static DiagnosticsLogWriter diagnosticsLogWriter;
        /// <summary>
        /// Both gates default to enabled and Normal; passing a null provider restores these
        /// defaults.
        /// </summary>
        private static Func<bool> loggingEnabledEvaluator = () => true;
        private static Func<DiagnosticsVerbosity> verbosityEvaluator = () => DiagnosticsVerbosity.Normal;

        public static void SetLoggingEnabledProvider(Func<bool> provider)
        {
            loggingEnabledEvaluator = provider ?? (() => true);
        }

        public static void SetDiagnosticsVerbosityProvider(Func<DiagnosticsVerbosity> provider)
        {
            verbosityEvaluator = provider ?? (() => DiagnosticsVerbosity.Normal);
        }

        /// <summary>
        /// Reads the current verbosity with the same Normal fallback the writer uses; LogError also
        /// relies on it to decide whether to add a trace line.
        /// </summary>
        public static DiagnosticsVerbosity GetDiagnosticsVerbosityForTesting()
        {
            try
            {
                return verbosityEvaluator();
            }
            catch
            {
                return DiagnosticsVerbosity.Normal;
            }
        }

        /// <summary>
        /// Runs under the same lock as EnsureLogWriter, so a manager set during a concurrent first
        /// write can't be lost to a second writer.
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

        public static void LogStateChange(string previousState, string newState, string details = null)
        {
            // Blank states print as Unknown and the note is added only when details has text; for
            // example ("Trial", null, null) gives from=Trial to=Unknown.
            string message = string.Format(
                CultureInfo.InvariantCulture,
                "from={0} to={1}{2}",
                string.IsNullOrWhiteSpace(previousState) ? "Unknown" : previousState,
                string.IsNullOrWhiteSpace(newState) ? "Unknown" : newState,
                string.IsNullOrWhiteSpace(details) ? string.Empty : " note='" + details + "'");

            Write("STATE", message);
        }

        public static void LogInfo(string message)
        {
            Write("INFO", message);
        }

        public static void LogWarning(string message)
        {
            Write("WARN", message);
        }

        public static void LogError(string message, Exception exception = null)
        {
            // With an exception the line becomes "message exception=FullTypeName: text"; the full
            // exception text appears only as a separate TRACE line.
            string logMessage = message ?? string.Empty;

            if (exception != null)
            {
                logMessage = string.Format(
                    CultureInfo.InvariantCulture,
                    "{0} exception={1}: {2}",
                    logMessage,
                    exception.GetType().FullName,
                    exception.Message);
            }

            Write("ERROR", logMessage);

            // The TRACE line is written only when verbosity is Verbose, on top of the ERROR line
            // that is always attempted.
            if (exception != null && GetDiagnosticsVerbosityForTesting() == DiagnosticsVerbosity.Verbose)
            {
                // exception.ToString() includes the stack trace and any inner exceptions, so this
                // line can be long.
                Write("TRACE", exception.ToString(), isVerbose: true);
            }
        }

        public static void LogVerbose(string message)
        {
            // Verbosity is not checked here; the verbose flag goes to the writer, which was given
            // the verbosity callback.
            Write("VERBOSE", message, isVerbose: true);
        }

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

        private static void Write(string category, string message, bool isVerbose = false)
        {
            // Only the enabled gate is checked; a provider that throws counts as enabled.
            if (!IsLoggingEnabled())
            {
                return;
            }

            DiagnosticsLogWriter writer = EnsureLogWriter();
            writer.Write(category ?? string.Empty, message ?? string.Empty, isVerbose);
        }

        private static DiagnosticsLogWriter EnsureLogWriter()
        {
            lock (LogManagerLock)
            {
                diagnosticsLogWriter ??= CreateLogWriter();
                return diagnosticsLogWriter;
            }
        }

        /// <summary>
        /// The writer gets try/catch-wrapped copies of both providers, falling back to enabled and
        /// Normal, and a UTC clock; manager is null when the writer is created through
        /// EnsureLogWriter.
        /// </summary>
        private static DiagnosticsLogWriter CreateLogWriter(ILogFileManager manager = null)
        {
            LogFileOptions options = CreateDefaultLogFileOptions();

            return new DiagnosticsLogWriter(
                "[License]",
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
            // Uses the LogPath setting with environment variables expanded, a fixed folder under
            // common application data when the setting is unset, and a temp-folder fallback when
            // the directory can't be created.
            string directory = ConfigurationManager.AppSettings["LogPath"];

            if (string.IsNullOrWhiteSpace(directory))
            {
                directory = Path.Combine(
                    Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
                    "solretro",
                    "in8cite",
                    "Logs");
            }

            directory = Environment.ExpandEnvironmentVariables(directory);

            try
            {
                Directory.CreateDirectory(directory);
            }
            catch (Exception)
            {
                directory = Path.Combine(Path.GetTempPath(), "in8cite", "Logs");
                Directory.CreateDirectory(directory);
            }

            return new LogFileOptions
            {
                LogDirectory = directory,
                BaseFileName = LogFileName,
                RetentionDays = 7
            };
        }
    }
}
