/*
 * Formats diagnostic lines as timestamp, prefix, category and message, and appends them through a
 * log file manager that is either injected or created on first use from the options and clock.
 * Write applies the enabled and verbosity checks, while WriteConfigurationNotice skips both, so
 * notices are written even when logging is off. One lock guards only the manager reference, so
 * lazy creation happens once, while the appends themselves run outside the lock.
 */
using System;
using System.Globalization;

namespace SolreTro.IO
{
    public sealed class DiagnosticsLogWriter
    {
        private readonly string logPrefix;
        private readonly Func<bool> loggingEnabledEvaluator;
        private readonly Func<DiagnosticsVerbosity> verbosityEvaluator;
        private readonly Func<DateTime> utcNowProvider;
        private readonly LogFileOptions options;

        private readonly object managerLock = new object();
        private ILogFileManager? logFileManager;

        public DiagnosticsLogWriter(
            string logPrefix,
            LogFileOptions options,
            Func<bool> loggingEnabledEvaluator,
            Func<DiagnosticsVerbosity> verbosityEvaluator,
            Func<DateTime>? utcNowProvider = null,
            ILogFileManager? logFileManager = null)
        {
            this.logPrefix = !string.IsNullOrWhiteSpace(logPrefix)
                ? logPrefix
                : throw new ArgumentException("Log prefix must be provided.", nameof(logPrefix));
            this.options = options ?? throw new ArgumentNullException(nameof(options));
            // Null evaluators fall back to logging enabled, Normal verbosity and the system UTC
            // clock.
            this.loggingEnabledEvaluator = loggingEnabledEvaluator ?? (() => true);
            this.verbosityEvaluator = verbosityEvaluator ?? (() => DiagnosticsVerbosity.Normal);
            this.utcNowProvider = utcNowProvider ?? (() => DateTime.UtcNow);
            this.logFileManager = logFileManager;
        }

        public ILogFileManager? LogFileManager
        {
            get
            {
                lock (managerLock)
                {
                    return logFileManager;
                }
            }
            set
            {
                lock (managerLock)
                {
                    logFileManager = value;
                }
            }
        }

        public void Write(string category, string message, bool isVerbose = false)
        {
            if (!loggingEnabledEvaluator())
                return;

            // Verbose lines pass only when the current verbosity is exactly Verbose; non-verbose
            // lines pass at any verbosity.
            if (isVerbose && verbosityEvaluator() != DiagnosticsVerbosity.Verbose)
                return;

            // The round-trip "o" format gives a culture-independent ISO 8601 timestamp, and a null
            // category or message becomes empty, leaving two adjacent spaces.
            var formattedLine = string.Format(
                CultureInfo.InvariantCulture,
                "{0:o} {1} {2} {3}",
                utcNowProvider(),
                logPrefix,
                category ?? String.Empty,
                message ?? String.Empty);

            var manager = GetOrCreateLogFileManager();
            manager.AppendLine(formattedLine);
        }

        public void WriteConfigurationNotice(string category, string message)
        {
            var formattedLine = string.Format(
                CultureInfo.InvariantCulture,
                "{0:o} {1} {2} {3}",
                utcNowProvider(),
                logPrefix,
                category ?? String.Empty,
                message ?? String.Empty);

            var manager = GetOrCreateLogFileManager();
            manager.AppendLine(formattedLine);
        }

        public string GetCurrentLogFilePath()
        {
            var manager = GetOrCreateLogFileManager();
            return manager.GetCurrentLogFilePath();
        }

        public System.Threading.Tasks.Task FlushAsync()
        {
            // Only the concrete LogFileManager exposes WhenIdle, so any other manager is treated
            // as already flushed; calling this also creates the manager if none exists yet.
            if (GetOrCreateLogFileManager() is LogFileManager manager)
                return manager.WhenIdle;

            return System.Threading.Tasks.Task.CompletedTask;
        }

        private ILogFileManager GetOrCreateLogFileManager()
        {
            lock (managerLock)
            {
                // Creation happens inside the lock, so concurrent first writers share one
                // instance.
                if (logFileManager == null)
                    logFileManager = new LogFileManager(options, utcNowProvider);

                return logFileManager;
            }
        }
    }
}
