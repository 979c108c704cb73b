/*
 * Sends the document viewer's search messages to one shared TraceSource at four levels, so any
 * listener configured for that source receives them, filtered by its level switch.
 */
using System;
using System.Diagnostics;

namespace SolreTro.Windows.Documents.Diagnostics;

internal static class DocumentViewerSearchTracing
{
    /// <summary>
    /// Trace configuration finds the source by this exact name, so changing it silently disconnects
    /// existing listener settings.
    /// </summary>
    public const  string      TraceSourceName = "SolreTro.Windows.Documents.Search";
    private static readonly TraceSource TraceSource = new(TraceSourceName);

    public static void Verbose(string message)
    {
        TraceSource.TraceEvent(TraceEventType.Verbose, 0, message);
    }

    public static void Information(string message)
    {
        TraceSource.TraceEvent(TraceEventType.Information, 0, message);
    }

    public static void Warning(string message)
    {
        TraceSource.TraceEvent(TraceEventType.Warning, 0, message);
    }

    public static void Error(string message, Exception exception = null)
    {
        // Only the exception's type name and message are added, not its stack trace or inner
        // exceptions; e.g. an InvalidOperationException for "Search failed" gives "Search failed
        // Exception=InvalidOperationException, Message=..." with the exception's own message.
        var detail = exception == null
                         ? message
                         : $"{message} Exception={exception.GetType().Name}, Message={exception.Message}";
        TraceSource.TraceEvent(TraceEventType.Error, 0, detail);
    }
}
