using System;
using System.Configuration;
using System.Diagnostics;
using System.Globalization;
using System.IO;

using SolreTro.Diagnostics;

namespace SolreTro.Windows.Diagnostics;

/// <summary>
/// Custom TraceListener that writes log entries with [Startup] category prefix
/// </summary>
public class StartupTraceListener : TextWriterTraceListener
{
    private const string LogPrefix = "[Startup]";

    public StartupTraceListener(Stream stream) : base(stream) { }
    public StartupTraceListener(Stream stream, string name) : base(stream, name) { }
    public StartupTraceListener(TextWriter writer) : base(writer) { }
    public StartupTraceListener(TextWriter writer, string name) : base(writer, name) { }
    /// <summary>
    /// The file constructors open the file through the base TextWriterTraceListener.
    /// </summary>
    public StartupTraceListener(string fileName) : base(fileName) { }
    public StartupTraceListener(string fileName, string name) : base(fileName, name) { }

    /// <summary>
    /// This deliberately does nothing, so any Write call without a line ending is dropped from the
    /// log.
    /// </summary>
    public override void Write(string message)
    {
        // Avoid writing partial log lines and inconsistent formats; only WriteLine is supported.
    }

    public override void WriteLine(string message)
    {
        // Write empty messages through without formatting
        if (string.IsNullOrEmpty(message))
        {
            base.WriteLine(message);
            return;
        }

        // Keep the formatting consistent with other trace output methods
        var formatted = string.Format(
            CultureInfo.InvariantCulture,
            "{0:o} {1} INFO {2}",
            DateTime.UtcNow,
            LogPrefix,
            message);
        base.WriteLine(formatted);
    }

    public override void TraceEvent(TraceEventCache? eventCache, string source, TraceEventType eventType, int id, string? message)
    {
        // Respects the listener filter the way the base class does. Without this check, events the
        // filter rejects would still be written.
        if (Filter != null && !Filter.ShouldTrace(eventCache!, source, eventType, id, message, null, null, null))
        {
            return;
        }

        var category = GetCategoryFromEventType(eventType);
        var formattedMessage = string.Format(
            CultureInfo.InvariantCulture,
            "{0:o} {1} {2} {3}",
            DateTime.UtcNow,
            LogPrefix,
            category,
            message ?? string.Empty);

        base.WriteLine(formattedMessage);
    }

    public override void TraceEvent(TraceEventCache? eventCache, string source, TraceEventType eventType, int id, string format, params object?[]? args)
    {
        if (Filter != null && !Filter.ShouldTrace(eventCache!, source, eventType, id, format, args, null, null))
        {
            return;
        }

        // With no arguments the format is written as is, so braces inside plain messages do not
        // make string.Format throw.
        var message = args == null || args.Length == 0
            ? format ?? string.Empty
            : string.Format(CultureInfo.InvariantCulture, format ?? string.Empty, args!);

        TraceEvent(eventCache, source, eventType, id, message);
    }

    private static string GetCategoryFromEventType(TraceEventType eventType) => eventType switch
    {
        TraceEventType.Critical or TraceEventType.Error => "ERROR",
        TraceEventType.Warning => "WARN",
        TraceEventType.Information => "INFO",
        TraceEventType.Verbose => "VERBOSE",
        _ => "INFO"
    };
}

/// <summary>
/// Provides tracing support for application startup sequence
/// </summary>
public static class StartupTracing
{
    public const string StartupTraceSourceName = "SolreTro.Windows.Startup";
    /// <summary>
    /// Built in the static initializer, so the configuration fallback runs once when the type is
    /// first used.
    /// </summary>
    private static readonly AsyncTraceSource TraceSourceInstance = InitializeTraceSource();
    private static bool listenerInitialized = false;

    private static AsyncTraceSource InitializeTraceSource()
    {
        var source = new AsyncTraceSource(StartupTraceSourceName);

        // If the switch is Off, try to take its level from the configuration file
        if (source.Switch is { Level: SourceLevels.Off })
        {
            // Try to read the value directly from the App.config file
            try
            {
                var configFile = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).FilePath;
                if (File.Exists(configFile))
                {
                    var configContent = File.ReadAllText(configFile);
                    // Check if the configuration contains the StartupSwitch section
                    if (configContent.Contains("StartupSwitch"))
                    {
                        // Find the StartupSwitch value="..." pattern
                        var switchIndex = configContent.IndexOf("StartupSwitch");
                        if (switchIndex > 0)
                        {
                            // Find the start of the value after value="
                            var valueStart = configContent.IndexOf("value=\"", switchIndex);
                            if (valueStart > 0)
                            {
                                // 7 is the length of value=" so that valueStart points at the
                                // first character of the value.
                                valueStart += 7; // Skip 'value="'
                                var valueEnd = configContent.IndexOf("\"", valueStart);
                                if (valueEnd > valueStart)
                                {
                                    var configValue = configContent.Substring(valueStart, valueEnd - valueStart);
                                    // Parse the value and apply the matching log level
                                    var parsedLevel = ParseSourceLevel(configValue);
                                    // Off or unrecognised values leave the switch as it is, which
                                    // means still Off.
                                    if (parsedLevel != SourceLevels.Off)
                                    {
                                        source.Switch.Level = parsedLevel;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                // When config-file reading fails, enable verbose logging
                source.Switch.Level = SourceLevels.Verbose;
            }
        }

        return source;
    }

    private static SourceLevels ParseSourceLevel(string? level)
    {
        if (string.IsNullOrWhiteSpace(level))
        {
            return SourceLevels.Off;
        }

        // Names are matched case-insensitively. Anything else goes to Enum.TryParse, which also
        // accepts numeric strings and combined flag names. Unparseable text becomes Off.
        return level!.ToUpperInvariant() switch
        {
            "OFF" => SourceLevels.Off,
            "ERROR" => SourceLevels.Error,
            "WARNING" => SourceLevels.Warning,
            "INFORMATION" => SourceLevels.Information,
            "VERBOSE" => SourceLevels.Verbose,
            "ALL" => SourceLevels.All,
            _ => Enum.TryParse<SourceLevels>(level, true, out var parsedLevel) ? parsedLevel : SourceLevels.Off
        };
    }

    /// <summary>
    /// Gets the trace source for application startup tracing
    /// </summary>
    public static AsyncTraceSource TraceSource
    {
        get
        {
            EnsureListenerInitialized();
            return TraceSourceInstance;
        }
    }

    /// <summary>
    /// Uses double-checked locking on the source instance. The flag is not volatile, so the
    /// lock-free first check only shortcuts the common path after initialization has finished.
    /// </summary>
    private static void EnsureListenerInitialized()
    {
        if (listenerInitialized)
        {
            return;
        }

        lock (TraceSourceInstance)
        {
            if (listenerInitialized)
            {
                return;
            }

            try
            {
                var currentSwitch = TraceSourceInstance.Switch;
                var logLevel = SourceLevels.Off;
                if (currentSwitch != null)
                {
                    logLevel = currentSwitch.Level;
                }

                // Opens the exe configuration only for its side effects or failures. The path is
                // discarded, but an exception here lands in the catch and leaves the flag unset,
                // so initialization is retried on the next access.
                _ = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).FilePath;

                if (logLevel != SourceLevels.Off)
                {
                    // Clearing first keeps re-initialization from stacking file listeners. It also
                    // removes the default listener and any listeners from configuration.
                    CloseAndClearListeners();

                    Directory.CreateDirectory(LogDirectory);

                    // Write to the log file of the current day
                    var fileListener = new StartupTraceListener(GetCurrentLogFilePath(), "startupFileListener")
                    {
                        Filter = new EventTypeFilter(SourceLevels.All),
                        TraceOutputOptions = TraceOptions.None
                    };
                    TraceSourceInstance.Listeners.Add(fileListener);
                }

                // Also set when the level is Off, so no file is created until UpdateLoggingLevel
                // resets the flag.
                listenerInitialized = true;
            }
            catch (Exception)
            {
                // Exception occurred, skip listener initialization
            }
        }
    }

    /// <summary>
    /// Gets the log directory path
    /// </summary>
    public static string LogDirectory => Path.Combine(
        Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData),
        "solreTro",
        "pellavia",
        "Logs");

    /// <summary>
    /// Gets the current log file path (one file per day: Startup_yyyy-MM-dd.log)
    /// </summary>
    public static string GetCurrentLogFilePath()
    {
        // The log directory is shared by all users under CommonApplicationData.
        var logDir = LogDirectory;
        Directory.CreateDirectory(logDir);

        // Local time, not UTC, names the file, while the entries inside carry UTC timestamps.
        var fileName = $"Startup_{DateTime.Now:yyyy-MM-dd}.log";
        return Path.Combine(logDir, fileName);
    }

    /// <summary>
    /// Updates the logging level dynamically
    /// </summary>
    /// <param name="enableStartupLogging">Whether to enable startup logging</param>
    /// <param name="startupLoggingLevel">Startup logging level (ERROR, WARNING, INFORMATION, VERBOSE)</param>
    public static void UpdateLoggingLevel(bool enableStartupLogging, string startupLoggingLevel)
    {
        try
        {
            var traceSourceSwitch = TraceSourceInstance.Switch;
            if (traceSourceSwitch == null)
            {
                return;
            }

            var newLevel = SourceLevels.Off;

            if (enableStartupLogging)
            {
                // Unlike the configuration parser, only these four names are accepted. ALL,
                // numbers and unknown names switch logging off.
                newLevel = startupLoggingLevel?.ToUpperInvariant() switch
                {
                    "ERROR" => SourceLevels.Error,
                    "WARNING" => SourceLevels.Warning,
                    "INFORMATION" => SourceLevels.Information,
                    "VERBOSE" => SourceLevels.Verbose,
                    _ => SourceLevels.Off
                };
            }

            traceSourceSwitch.Level = newLevel;

            // Initialize the listener if the logging level is set
            if (newLevel != SourceLevels.Off)
            {
                // Reset the initialization flag to allow re-initialization
                listenerInitialized = false;
                EnsureListenerInitialized();
            }
            else
            {
                // If the logging level is Off, close and remove the listener
                CloseAndClearListeners();
                // Setting the flag to true with no listeners keeps later TraceSource reads from
                // recreating a file listener while logging is Off.
                listenerInitialized = true;
            }
        }
        catch (Exception)
        {
            // Exception occurred while updating logging level
        }
    }

    // Listeners are closed before they are removed, so their log file is released.
    private static void CloseAndClearListeners()
    {
        foreach (TraceListener existingListener in TraceSourceInstance.Listeners)
        {
            existingListener.Close();
        }
        TraceSourceInstance.Listeners.Clear();
    }

    /// <summary>
    /// Removes old log files beyond the retention period
    /// </summary>
    public static void CleanupOldLogFiles(int retentionDays = 7)
    {
        if (retentionDays <= 0)
        {
            return;
        }

        try
        {
            var logDir = LogDirectory;
            if (!Directory.Exists(logDir))
            {
                return;
            }

            // Cutoff is local midnight minus retentionDays, inclusive. With 7 days on the 10th,
            // files dated the 3rd or earlier are deleted.
            var cutoffDate = DateTime.Now.Date.AddDays(-retentionDays);
            const string fileFilter = "Startup_*.log";

            foreach (var filePath in Directory.EnumerateFiles(logDir, fileFilter))
            {
                var fileName = Path.GetFileNameWithoutExtension(filePath);

                // Files that match the wildcard but have no valid yyyy-MM-dd suffix are never
                // deleted.
                if (fileName.StartsWith("Startup_", StringComparison.OrdinalIgnoreCase) &&
                    DateTime.TryParseExact(
                        fileName.Substring("Startup_".Length),
                        "yyyy-MM-dd",
                        CultureInfo.InvariantCulture,
                        DateTimeStyles.None,
                        out var fileDate))
                {
                    if (fileDate.Date <= cutoffDate)
                    {
                        try
                        {
                            File.Delete(filePath);
                        }
                        catch
                        {
                            // Ignore failures when deleting old logs
                        }
                    }
                }
            }
        }
        catch
        {
            // Ignore old log cleanup errors (background operation)
        }
    }
}
