/*
 * Writes tagged trace lines for Cite menu operations to the shared UI trace source, marking each
 * line with whether it was written on the WPF dispatcher thread.
 */
using System;
using System.Windows;
using System.Diagnostics;
using SolreTro.Windows.Diagnostics;

namespace CitationEditor.Utilities;

/// <summary>
/// Trace breadcrumbs for Cite menu operations.
/// Filter Debug output by <see cref="LogPrefix"/>.
/// </summary>
partial class CiteOperationPhaseTiming
{
    public const string LogPrefix = "[CiteOp]";

    public static void Log(string operation, string phase)
    {
        Write($"{operation} | {phase}");
    }

    private static void Write(string message)
    {
        // This yields "BG" also when there is no Application or dispatcher, because the
        // null-conditional chain then compares null with true.
        var thread = Application.Current?.Dispatcher?.CheckAccess() == true
            ? "UI"
            : "BG";
        var line = $"{LogPrefix} {thread} | {message}";
        UITracing.TraceSource?.TraceEvent(TraceEventType.Information, 0, line);
    }
}
