/*
 * Writes canvas trace messages through a named TraceSource and, on first use, adds a file listener
 * that writes to a dated log file in a shared application-data folder. Verbose, Information and
 * Warning check the source's switch first and only then create the listener, format, write and
 * flush. Open formats its message, creates the listener and writes at Information level inside a
 * catch-all, so a bad format string or an I/O failure there is swallowed. The listener is created
 * at most once per process, guarded by a lock.
 */
using System;
using System.Diagnostics;
using System.IO;

namespace Obnonor.UIModule.Diagnostics
{
    public static class CanvasTracing
    {
        /// <summary>
        /// TraceSource reads its switch level and configured listeners from application
        /// configuration under this name.
        /// </summary>
        public const string TraceSourceName = "SolreTro.UIModule.Canvas";

        private static readonly TraceSource TraceSource = new TraceSource(TraceSourceName);
        private static readonly object FileListenerLock = new object();

        /// <summary>
        /// Set only after the listener is added, so a failed attempt is retried on the next write.
        /// </summary>
        private static bool fileListenerInitialized;

        public static string LogDirectory =>
            Path.Combine(
                Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
                "solreTro",
                "in8cite",
                "Logs");

        public static string GetCurrentLogFilePath()
        {
            // Creates the folder on each call; the file name holds the local date in yyyy-MM-dd
            // form.
            Directory.CreateDirectory(LogDirectory);
            return Path.Combine(LogDirectory, $"Canvas_{DateTime.Now:yyyy-MM-dd}.log");
        }

        /// <summary>
        /// Lets callers skip building costly arguments when the level is switched off.
        /// </summary>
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

        public static void Open(string format, params object[] args)
        {
            // With no arguments the format is used as is, so braces in plain text do not throw.
            var message = args == null || args.Length == 0 ? format : string.Format(format, args);
            try
            {
                EnsureFileListener();
                // Passing the text as the "{0}" argument keeps braces inside it from being parsed
                // again.
                TraceSource.TraceEvent(TraceEventType.Information, 0, "{0}", message);
                TraceSource.Flush();
            }
            catch (Exception)
            {
            }
        }

        private static void Write(TraceEventType eventType, string format, params object[] args)
        {
            if (!TraceSource.Switch.ShouldTrace(eventType))
            {
                return;
            }

            EnsureFileListener();

            var message = args == null || args.Length == 0 ? format : string.Format(format, args);
            TraceSource.TraceEvent(eventType, 0, "{0}", message);
            TraceSource.Flush();
        }

        private static void EnsureFileListener()
        {
            // Double-checked: the unlocked test avoids the lock once set, and the locked test
            // stops two threads from both adding a listener.
            if (fileListenerInitialized)
                return;

            lock (FileListenerLock)
            {
                if (fileListenerInitialized)
                    return;

                try
                {
                    // The path is fixed when the listener is made, so a process running past
                    // midnight keeps writing to the first day's file.
                    var writerListener = new TextWriterTraceListener(GetCurrentLogFilePath())
                    {
                        TraceOutputOptions = TraceOptions.DateTime,
                        Filter = new EventTypeFilter(SourceLevels.All),
                    };
                    TraceSource.Listeners.Add(writerListener);
                    fileListenerInitialized = true;
                }
                catch (Exception)
                {
                    // Swallow initialization exceptions.
                }
            }
        }
    }
}
