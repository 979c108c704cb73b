/*
 * Writes chooser-catalog trace messages through a named TraceSource, adding on first use a file
 * listener for a dated log in the shared application-data logs folder. Each level method checks
 * the switch, makes sure the listener exists, formats, writes and flushes.
 */
using System;
using System.Diagnostics;
using System.IO;

namespace Obnonor.UIModule.Diagnostics
{
    internal static class ChooserCatalogTracing
    {
        public const string TraceSourceName = "SolreTro.UIModule.ChooserCatalog";

        private static readonly TraceSource TraceSource = new(TraceSourceName);
        private static readonly object FileListenerLock = new();

        private static bool fileListenerInitialized;

        public static string LogDirectory =>
            Path.Combine(
                Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
                "solreTro",
                "in8cite",
                "Logs");

        public static bool ShouldTrace(TraceEventType eventType) => TraceSource.Switch.ShouldTrace(eventType);

        public static void Verbose(string format, params object[] args)
        {
            Write(TraceEventType.Verbose, format, args);
        }

        public static void Information(string format, params object[] args)
        {
            Write(TraceEventType.Information, format, args);
        }

        public static void Warning(string format, params object[] args)
        {
            Write(TraceEventType.Warning, format, args);
        }

        private static void Write(TraceEventType eventType, string format, params object[] args)
        {
            // Checked before the listener is created, so nothing touches the disk while this level
            // is switched off.
            if (!TraceSource.Switch.ShouldTrace(eventType))
            {
                return;
            }

            EnsureFileListener();

            // With no arguments the format is used verbatim, so plain text with braces does not
            // throw; with arguments a malformed format does throw.
            var message = args == null || args.Length == 0 ? format : string.Format(format, args);
            TraceSource.TraceEvent(eventType, 0, "{0}", message);
            TraceSource.Flush();
        }

        private static void EnsureFileListener()
        {
            // Double-checked under the lock so only one listener is ever added.
            if (fileListenerInitialized)
                return;

            lock (FileListenerLock)
            {
                if (fileListenerInitialized)
                    return;

                try
                {
                    // Inside the try, so a folder that cannot be created leaves the flag unset and
                    // the next write tries again.
                    Directory.CreateDirectory(LogDirectory);
                    // The file name takes the local date when the listener is first made and keeps
                    // it for the process life.
                    var writerListener = new TextWriterTraceListener(Path.Combine(LogDirectory, $"ChooserCatalog_{DateTime.Now:yyyy-MM-dd}.log"))
                    {
                        TraceOutputOptions = TraceOptions.DateTime,
                        Filter = new EventTypeFilter(SourceLevels.All),
                    };
                    TraceSource.Listeners.Add(writerListener);
                    fileListenerInitialized = true;
                }
                catch (Exception)
                {
                }
            }
        }
    }
}
