/*
 * Appends a separator, a timestamp, and the message, source and stack of an exception and of each
 * inner exception to the configured exception log file. It returns quietly when the options, the
 * file settings or the exception are missing, or when file logging is disabled. Any failure while
 * writing is swallowed.
 */
using System;
using System.IO;

namespace SolreTro.Diagnostics;

public static class ExceptionLogUtility
{
    public static void WriteExceptionToFile(ApplicationDiagnosticsOptions options, Exception exception)
    {
        if (options?.File == null || !options.File.Enabled || exception == null)
        {
            return;
        }
        try
        {
            string text = Environment.ExpandEnvironmentVariables(options.File.Directory);
            Directory.CreateDirectory(text);
            using StreamWriter streamWriter = File.AppendText(Path.Combine(text, options.File.ExceptionLogFileName));
            streamWriter.WriteLine("-------------------------------------------------------------------------");
            streamWriter.WriteLine(DateTimeOffset.Now.ToString("O"));
            // Starts with the outermost exception and follows InnerException until it reaches
            // null.
            for (Exception ex = exception; ex != null; ex = ex.InnerException)
            {
                streamWriter.WriteLine("Exception: " + ex.Message);
                streamWriter.WriteLine("Source: " + ex.Source);
                streamWriter.WriteLine("Stack: " + ex.StackTrace);
            }
        }
        catch
        {
        }
    }
}
