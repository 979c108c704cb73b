/*
 * Times one report open at a time through static shared state. BeginLoad starts a stopwatch and
 * label, each LogPhase writes the total elapsed milliseconds and the gap since the previous phase,
 * and CompleteLoad logs a final phase and clears everything. Phases logged before BeginLoad or
 * after CompleteLoad are dropped, while LogDeferredPhase writes untimed lines regardless.
 */
using System.Diagnostics;
using SolreTro.Windows.Diagnostics;

namespace CitationEditor.Utilities;

/// <summary>
/// Trace breadcrumbs for open latency (Begin → phases → Complete).
/// Filter Debug output by <see cref="LogPrefix"/>.
/// </summary>
internal static class ReportLoadPhaseTiming
{
    public const string LogPrefix = "[ReportLoadPhase]";

    private static Stopwatch loadStopwatch;
    private static long lastPhaseElapsedMs;
    private static string loadLabel;

    public static bool IsActive => loadStopwatch is { IsRunning: true };

    public static void BeginLoad(string filePath)
    {
        // A second BeginLoad before CompleteLoad replaces the running stopwatch and restarts
        // timing.
        loadStopwatch = Stopwatch.StartNew();
        lastPhaseElapsedMs = 0;
        loadLabel = string.IsNullOrWhiteSpace(filePath)
            ? "open"
            : System.IO.Path.GetFileName(filePath);
        LogPhase("Begin");
    }

    public static void LogPhase(string phase)
    {
        if (loadStopwatch == null)
        {
            return;
        }

        var elapsed = loadStopwatch.ElapsedMilliseconds;
        // For example, phases at 120 ms and then 450 ms log +450 ms (Δ330 ms) for the second.
        var delta = elapsed - lastPhaseElapsedMs;
        lastPhaseElapsedMs = elapsed;
        var message = $"{LogPrefix} {loadLabel} | {phase} | +{elapsed} ms (Δ{delta} ms)";
        UITracing.TraceSource?.TraceEvent(TraceEventType.Information, 0, message);
    }

    public static void CompleteLoad(string outcome)
    {
        if (loadStopwatch == null)
        {
            return;
        }

        LogPhase($"Complete ({outcome})");
        loadStopwatch.Stop();
        // Nulling the stopwatch makes IsActive false and turns later LogPhase calls into no-ops.
        loadStopwatch = null;
        loadLabel = null;
        lastPhaseElapsedMs = 0;
    }

    public static void LogDeferredPhase(string phase, long? elapsedMs = null)
    {
        var suffix = elapsedMs.HasValue ? $" ({elapsedMs.Value} ms)" : string.Empty;
        var message = $"{LogPrefix} deferred | {phase}{suffix}";
        UITracing.TraceSource?.TraceEvent(TraceEventType.Information, 0, message);
    }
}
