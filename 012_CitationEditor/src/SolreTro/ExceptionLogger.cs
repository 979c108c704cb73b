/*
 * Appends an exception and its whole inner-exception chain to a log file whose folder (LogPath,
 * with environment variables expanded) and file name (LogFileName) come from app settings. The
 * file is reopened for each exception in the chain, and each gets a separator line, a local
 * timestamp, and its message, source, target site and stack trace. A null argument throws, while
 * I/O failures go to the UI trace source instead.
 */
namespace SolreTro
{
    using System;
    using System.Configuration;
    using System.Diagnostics;
    using System.Globalization;
    using System.IO;

    using SolreTro.Windows.Diagnostics;

    using static SolreTro.DataTypes.Formatters.InterpolationBridge;

    internal static class ExceptionLogger
    {
        public static void Log(Exception exception)
        {
            if (exception == null)
            {
                throw new ArgumentNullException(nameof(exception));
            }

            try
            {
                var path = Environment.ExpandEnvironmentVariables(ConfigurationManager.AppSettings["LogPath"]);
                var filename = ConfigurationManager.AppSettings["LogFileName"];

                // CreateDirectory succeeds without change when the folder already exists.
                _ = Directory.CreateDirectory(path);
                var fileName = Path.Join(path, filename);

                // Walks from the outermost exception inward, so an outer exception wrapping one
                // inner exception writes two blocks.
                while (exception != null)
                {
                    using (var sw = File.AppendText(fileName))
                    {
                        sw.WriteLine("-------------------------------------------------------------------------");
                        sw.WriteLine(DateTime.Now.ToString("MM/dd/yyyy hh:mm tt", CultureInfo.CurrentCulture));
                        sw.WriteLine(Invariant($"Exception Message: {exception.Message}"));
                        sw.WriteLine(Invariant($"Source: {exception.Source}"));
                        sw.WriteLine(Invariant($"Target Site: {exception.TargetSite}"));
                        sw.WriteLine(Invariant($"Stack Trace: {exception.StackTrace}"));
                        sw.Flush();
                    }

                    exception = exception.InnerException;
                }
            }
            catch (IOException ioexception)
            {
                // Only IOException is caught here; any other exception type propagates to the
                // caller.
                UITracing.TraceSource.TraceEvent(TraceEventType.Error, (int)CitationEditor.EventIds.Exception, ioexception.ToString());
            }
        }
    }
}
