/*
 * Rewrites the application's XML configuration file so that System.Diagnostics startup tracing
 * writes to the log file reported by the startup tracing helper. Both public methods look for
 * App.config in the base directory first and fall back to the executable's .config file from
 * GetExeConfigPath. They then load it with LINQ to XML, change it in memory and save it back over
 * the same path. UpdateStartupLogFilePath only repoints a listener that already exists, while
 * UpdateAppConfig also creates any missing diagnostics sections and sets the startup switch level.
 * Every error, including those each method throws itself, is caught inside the method, so callers
 * see no exception and get no signal of whether the file changed.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace CitationEditor.Helpers
{
    /// <summary>
    /// Helper class for updating startup logging configuration in App.config at runtime.
    /// </summary>
    public static class StartupLoggingConfigHelper
    {
        /// <summary>
        /// Updates the startup file listener in App.config so that it points to the current startup log file.
        /// </summary>
        public static void UpdateStartupLogFilePath()
        {
            // Nothing is created on this path: a missing file, configuration root,
            // system.diagnostics or sharedListeners element ends the method without writing, so
            // only a file already wired for startup tracing is touched.
            try
            {
                var configPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "App.config");
                if (!File.Exists(configPath))
                {
                    // FriendlyName is the domain name, usually the assembly file name; an
                    // existing ".exe" suffix is not repeated.
                    var exeConfigPath = GetExeConfigPath();
                    if (File.Exists(exeConfigPath))
                        configPath = exeConfigPath;
                    else
                        return; // No config file to update
                }

                var doc = XDocument.Load(configPath);
                var configuration = doc.Element("configuration");
                if (configuration == null)
                    return;

                var systemDiagnostics = configuration.Element("system.diagnostics");
                if (systemDiagnostics == null)
                    return; // No system.diagnostics section

                var sharedListeners = systemDiagnostics.Element("sharedListeners");
                if (sharedListeners == null)
                    return; // No sharedListeners section

                // Only the first add element named startupFileListener is updated; any later
                // element with the same name keeps its old path.
                var startupFileListener = sharedListeners.Elements("add")
                    .FirstOrDefault(l => l.Attribute("name")?.Value == "startupFileListener");
                
                // When no such listener exists, the file is not saved at all, so its contents and
                // formatting stay as they were.
                if (startupFileListener != null)
                {
                    // The path is read from the tracing helper on each call, so it follows
                    // whatever file that helper currently reports.
                    var currentLogPath = SolreTro.Windows.Diagnostics.StartupTracing.GetCurrentLogFilePath();
                    var initializeDataAttribute = startupFileListener.Attribute("initializeData");
                    if (initializeDataAttribute == null)
                    {
                        startupFileListener.Add(new XAttribute("initializeData", currentLogPath));
                    }
                    else
                    {
                        initializeDataAttribute.Value = currentLogPath;
                    }
                    // Save writes the whole document back; because Load was called without
                    // preserve-whitespace options, the original indentation may be reformatted.
                    doc.Save(configPath);
                }
            }
            catch
            {
                // Silently fail - App.config update is best-effort
            }
        }

        /// <summary>
        /// Updates startup logging configuration in App.config.
        /// </summary>
        /// <param name="enableStartupLogging">Whether to enable startup logging</param>
        /// <param name="startupLoggingLevel">Startup logging level (Off, Error, Warning, Information, Verbose)</param>
        public static void UpdateAppConfig(bool enableStartupLogging, string startupLoggingLevel)
        {
            // The ArgumentException and FileNotFoundException thrown below are caught by this
            // method's own catch, so an invalid level or a missing file just leaves the
            // configuration unchanged.
            try
            {
                // Validate logging level
                if (!ValidLoggingLevels.Contains(startupLoggingLevel, StringComparer.OrdinalIgnoreCase))
                {
                    // Levels are compared case-insensitively, so "verbose" passes and is later
                    // written with that casing; a null level matches nothing and ends up here.
                    throw new ArgumentException($"Invalid logging level: {startupLoggingLevel}. Must be one of: {string.Join(", ", ValidLoggingLevels)}", nameof(startupLoggingLevel));
                }

                // Get App.config path (handle different application types)
                var configPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "App.config");
                if (!File.Exists(configPath))
                {
                    configPath = GetExeConfigPath();
                    if (!File.Exists(configPath))
                    {
                        throw new FileNotFoundException("App.config file not found", configPath);
                    }
                }

                // Load and parse XML
                var doc = XDocument.Load(configPath);
                var configuration = doc.Element("configuration");
                if (configuration == null)
                {
                    throw new InvalidOperationException("App.config does not contain a configuration element");
                }

                // Find or create system.diagnostics section
                var systemDiagnostics = configuration.Element("system.diagnostics");
                if (systemDiagnostics == null)
                {
                    // New sections are appended after any existing children of system.diagnostics;
                    // sections that already exist are reused as they are.
                    systemDiagnostics = new XElement("system.diagnostics");
                    configuration.Add(systemDiagnostics);
                }

                // Find or create sources section
                var sources = systemDiagnostics.Element("sources");
                if (sources == null)
                {
                    sources = new XElement("sources");
                    systemDiagnostics.Add(sources);
                }

                // Find or create source element for SolreTro.Windows.Startup
                var source = sources.Elements("source")
                    .FirstOrDefault(s => s.Attribute("name")?.Value == "SolreTro.Windows.Startup");
                
                // A source created here names startupFileListener only by name; the matching
                // shared listener with its type and path is ensured further down, so both steps
                // must run before saving. An existing source is kept as found, including its
                // listeners and switch name.
                if (source == null)
                {
                    source = new XElement("source",
                        new XAttribute("name", "SolreTro.Windows.Startup"),
                        new XAttribute("switchName", "StartupSwitch"),
                        new XAttribute("switchType", "System.Diagnostics.SourceSwitch"),
                        new XElement("listeners",
                            new XElement("add", new XAttribute("name", "startupFileListener"))));
                    sources.Add(source);
                }

                // Find or create switches section
                var switches = systemDiagnostics.Element("switches");
                if (switches == null)
                {
                    switches = new XElement("switches");
                    systemDiagnostics.Add(switches);
                }

                // Find or create StartupSwitch
                var startupSwitch = switches.Elements("add")
                    .FirstOrDefault(s => s.Attribute("name")?.Value == "StartupSwitch");
                
                // The level is validated even when logging is disabled, but then "Off" is written
                // instead: (false, "Verbose") gives "Off", while (true, "Warning") gives
                // "Warning".
                var switchValue = enableStartupLogging ? startupLoggingLevel : "Off";
                if (startupSwitch == null)
                {
                    switches.Add(new XElement("add",
                        new XAttribute("name", "StartupSwitch"),
                        new XAttribute("value", switchValue)));
                }
                else
                {
                    var valueAttribute = startupSwitch.Attribute("value");
                    if (valueAttribute == null)
                    {
                        startupSwitch.Add(new XAttribute("value", switchValue));
                    }
                    else
                    {
                        valueAttribute.Value = switchValue;
                    }
                }

                // Find or create sharedListeners section
                var sharedListeners = systemDiagnostics.Element("sharedListeners");
                if (sharedListeners == null)
                {
                    sharedListeners = new XElement("sharedListeners");
                    systemDiagnostics.Add(sharedListeners);
                }

                // Find or create startupFileListener
                var fileListener = sharedListeners.Elements("add")
                    .FirstOrDefault(l => l.Attribute("name")?.Value == "startupFileListener");
                
                // Uses the same path source as UpdateStartupLogFilePath, so both methods leave the
                // listener pointing at the same file.
                var logFilePath = SolreTro.Windows.Diagnostics.StartupTracing.GetCurrentLogFilePath();
                
                if (fileListener == null)
                {
                    // The EventTypeFilter set to All passes every event through to the file,
                    // leaving StartupSwitch as the only level filter.
                    sharedListeners.Add(new XElement("add",
                        new XAttribute("name", "startupFileListener"),
                        new XAttribute("type", "System.Diagnostics.TextWriterTraceListener"),
                        new XAttribute("initializeData", logFilePath),
                        new XElement("filter",
                            new XAttribute("type", "System.Diagnostics.EventTypeFilter"),
                            new XAttribute("initializeData", "All"))));
                }
                else
                {
                    // Update initializeData to ensure it points to the correct log file (handles migration)
                    var initializeDataAttr = fileListener.Attribute("initializeData");
                    if (initializeDataAttr != null)
                    {
                        initializeDataAttr.Value = logFilePath;
                    }
                    else
                    {
                        fileListener.Add(new XAttribute("initializeData", logFilePath));
                    }
                }

                // Find or create trace section
                var trace = systemDiagnostics.Element("trace");
                if (trace == null)
                {
                    // indentsize is set only when the trace element is created; an existing
                    // element keeps its own indent size, while autoflush is forced to false below.
                    trace = new XElement("trace",
                        new XAttribute("autoflush", "false"),
                        new XAttribute("indentsize", "4"));
                    systemDiagnostics.Add(trace);
                }
                else
                {
                    var autoflushAttr = trace.Attribute("autoflush");
                    if (autoflushAttr == null)
                    {
                        trace.Add(new XAttribute("autoflush", "false"));
                    }
                    else if (autoflushAttr.Value != "false")
                    {
                        autoflushAttr.Value = "false";
                    }
                }

                // Save the updated configuration
                doc.Save(configPath);
            }
            catch (Exception)
            {
                // Best-effort operation - failures are ignored
            }
        }

        /// <summary>
        /// Builds the fallback path from the domain's friendly name: "Sample" and "Sample.exe" both
        /// become "Sample.exe.config" in the base directory.
        /// </summary>
        private static string GetExeConfigPath()
        {
            var name = AppDomain.CurrentDomain.FriendlyName;
            if (!name.EndsWith(".exe", StringComparison.OrdinalIgnoreCase))
                name += ".exe";
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, name + ".config");
        }

        /// <summary>
        /// The accepted values of the startupLoggingLevel argument, also joined into the exception
        /// message; each one is a System.Diagnostics SourceLevels name.
        /// </summary>
        private static readonly string[] ValidLoggingLevels = { "Off", "Error", "Warning", "Information", "Verbose" };
    }
}
