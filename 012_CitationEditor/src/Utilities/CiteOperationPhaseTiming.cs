using System;
using System.Windows;
using System.Diagnostics;
using SolreTro.Windows.Diagnostics;

namespace CitationEditor.Utilities;

/// <summary>
/// Trace breadcrumbs for Cite menu operations.
/// Filter Debug output by <see cref="LogPrefix"/>.
/// </summary>
internal static class CiteOperationPhaseTiming
{
    public const string LogPrefix = "[CiteOp]";

    public static Scope Begin(string operation, string detail = null)
    {
        return new Scope(operation, detail);
    }

    public static void Log(string operation, string phase)
    {
        Write($"{operation} | {phase}");
    }

    /// <summary>
    /// Each operation keeps its own stopwatch, so scopes can overlap and nest. Disposing a scope
    /// logs "Complete" once.
    /// </summary>
    internal sealed class Scope : IDisposable
    {
        private readonly string operation;
        private readonly Stopwatch stopwatch;
        private long lastPhaseElapsedMs;
        private bool disposed;

        internal Scope(string operation, string detail)
        {
            // The detail is folded into the label as "operation (detail)" when it is not blank.
            this.operation = string.IsNullOrWhiteSpace(detail)
                ? operation
                : $"{operation} ({detail})";
            stopwatch = Stopwatch.StartNew();
            Phase("Begin");
        }

        public void Phase(string phase)
        {
            // Phases logged after Dispose are ignored, so a late call cannot log a phase after
            // Complete.
            if (disposed)
            {
                return;
            }

            var elapsed = stopwatch.ElapsedMilliseconds;
            var delta = elapsed - lastPhaseElapsedMs;
            lastPhaseElapsedMs = elapsed;
            Write($"{operation} | {phase} | +{elapsed} ms (Δ{delta} ms)");
        }

        public void Dispose()
        {
            if (disposed)
            {
                return;
            }

            Phase("Complete");
            stopwatch.Stop();
            disposed = true;
        }
    }

    private static void Write(string message)
    {
        // Each line is tagged UI when written on the application dispatcher thread, and BG
        // otherwise. It is also BG when there is no application.
        var thread = Application.Current?.Dispatcher?.CheckAccess() == true
            ? "UI"
            : "BG";
        var line = $"{LogPrefix} {thread} | {message}";
        UITracing.TraceSource?.TraceEvent(TraceEventType.Information, 0, line);
    }
}
