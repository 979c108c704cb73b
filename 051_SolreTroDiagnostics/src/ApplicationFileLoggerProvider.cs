/*
 * Gives out file loggers that write each enabled message as one timestamped line. Categories that
 * start with the workflow category prefix go to the workflow log, and all others go to the general
 * log. The constructor resolves the minimum level and the directory once and builds both log
 * managers, which share that directory and retention period. CreateLogger then hands out one
 * cached logger per category.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using SolreTro.IO;
using Microsoft.Extensions.Logging;

namespace SolreTro.Diagnostics;

internal sealed class ApplicationFileLoggerProvider : ILoggerProvider
{
    /// <summary>
    /// Keyed by category name, so repeated CreateLogger calls for the same category return the
    /// logger stored first.
    /// </summary>
    private readonly ConcurrentDictionary<string, ApplicationFileLogger> loggers = new ConcurrentDictionary<string, ApplicationFileLogger>();

    private readonly FileDiagnosticsOptions options;

    private readonly string workflowLoggerCategory;

    private readonly LogLevel minimumLevel;

    private readonly LogFileManager generalLogManager;

    private readonly LogFileManager workflowLogManager;

    public ApplicationFileLoggerProvider(FileDiagnosticsOptions options, string workflowLoggerCategory)
    {
        if (options == null)
        {
            throw new ArgumentNullException("options");
        }
        this.options = options;
        // A null category becomes empty, and every name starts with the empty string, so every
        // logger would then write to the workflow log.
        this.workflowLoggerCategory = workflowLoggerCategory ?? string.Empty;
        minimumLevel = ParseLogLevel(options.MinimumLevel);
        // Expands variables such as %ProgramData% in the default path; CreateDirectory builds any
        // missing parent folders and does nothing if the folder already exists.
        string text = Environment.ExpandEnvironmentVariables(options.Directory);
        Directory.CreateDirectory(text);
        generalLogManager = new LogFileManager(new LogFileOptions
        {
            LogDirectory = text,
            BaseFileName = options.GeneralLogFileName,
            RetentionDays = options.RetentionDays
        });
        workflowLogManager = new LogFileManager(new LogFileOptions
        {
            LogDirectory = text,
            BaseFileName = options.WorkflowLogFileName,
            RetentionDays = options.RetentionDays
        });
    }

    public ILogger CreateLogger(string categoryName)
    {
        return loggers.GetOrAdd(categoryName, (string name) => new ApplicationFileLogger(name, minimumLevel, IsWorkflowCategory(name) ? workflowLogManager : generalLogManager));
    }

    public void Dispose()
    {
        // Only empties the cache, so a later CreateLogger builds new loggers over the same two
        // managers.
        loggers.Clear();
    }

    private static LogLevel ParseLogLevel(string value)
    {
        // The match ignores case, so "warning" gives Warning; null or unknown text falls back to
        // Information.
        if (Enum.TryParse<LogLevel>(value, ignoreCase: true, out var result))
        {
            return result;
        }
        return LogLevel.Information;
    }

    private bool IsWorkflowCategory(string categoryName)
    {
        // The prefix test is ordinal. With "Application.Workflow", both "Application.Workflow" and
        // "Application.Workflow.Steps" match, but "application.workflow" does not.
        return categoryName.StartsWith(this.workflowLoggerCategory, StringComparison.Ordinal);
    }

    private sealed class ApplicationFileLogger : ILogger
    {
        private readonly string categoryName;

        private readonly LogLevel minimumLevel;

        private readonly LogFileManager logManager;

        public ApplicationFileLogger(string categoryName, LogLevel minimumLevel, LogFileManager logManager)
        {
            this.categoryName = categoryName;
            this.minimumLevel = minimumLevel;
            this.logManager = logManager;
        }

        public IDisposable BeginScope<TState>(TState state)
        {
            // Scopes are accepted but never written to the file.
            return NullScope.Instance;
        }

        public bool IsEnabled(LogLevel logLevel)
        {
            return logLevel >= minimumLevel;
        }

        public void Log<TState>(LogLevel logLevel, EventId eventId, TState state, Exception exception, Func<TState, Exception, string> formatter)
        {
            if (!IsEnabled(logLevel))
            {
                return;
            }
            string message = formatter(state, exception);
            // Each line holds a round-trip timestamp, the level name, the category and the
            // formatted message; an exception adds its full ToString on the following lines.
            string line = $"{DateTimeOffset.Now:O} [{logLevel}] {categoryName}: {message}";
            if (exception != null)
            {
                line = line + Environment.NewLine + exception.ToString();
            }
            logManager.AppendLine(line);
        }

        private sealed class NullScope : IDisposable
        {
            public static NullScope Instance { get; } = new NullScope();

            public void Dispose()
            {
            }
        }
    }
}
