/*
 * Times one in-session report switch at a time with static shared state, like the load timer.
 * BeginSwitch starts a stopwatch, LogPhase writes elapsed and per-phase delta milliseconds, and
 * CompleteSwitch logs the outcome and resets.
 */
using System;
using System.Diagnostics;
using SolreTro.Windows.Diagnostics;

namespace CitationEditor.Utilities;

/// <summary>
/// Trace breadcrumbs for in-session report switches (Begin → phases → Complete).
/// Filter Debug output by <see cref="LogPrefix"/>.
/// </summary>
internal static class ReportSwitchPhaseTiming
{
    public const string LogPrefix = "[ReportSwitchPhase]";

    private static Stopwatch switchStopwatch;
    private static long lastPhaseElapsedMs;
    private static string switchLabel;

    public static bool IsActive => switchStopwatch is { IsRunning: true };

    public static void BeginSwitch(Guid targetReportId)
    {
        switchStopwatch = Stopwatch.StartNew();
        lastPhaseElapsedMs = 0;
        // The label is the target id as 32 hex digits without hyphens, or "switch" when the id is
        // empty.
        switchLabel = targetReportId == Guid.Empty
            ? "switch"
            : targetReportId.ToString("N");
        LogPhase("Begin");
    }

    public static void LogPhase(string phase)
    {
        if (switchStopwatch == null)
        {
            return;
        }

        var elapsed = switchStopwatch.ElapsedMilliseconds;
        var delta = elapsed - lastPhaseElapsedMs;
        lastPhaseElapsedMs = elapsed;
        var message = $"{LogPrefix} {switchLabel} | {phase} | +{elapsed} ms (Δ{delta} ms)";
        UITracing.TraceSource?.TraceEvent(TraceEventType.Information, 0, message);
    }

    public static void CompleteSwitch(string outcome)
    {
        if (switchStopwatch == null)
        {
            return;
        }

        // The final phase is logged before stopping so its delta covers the last step; after that,
        // LogPhase does nothing until the next BeginSwitch.
        LogPhase($"Complete ({outcome})");
        switchStopwatch.Stop();
        switchStopwatch = null;
        switchLabel = null;
        lastPhaseElapsedMs = 0;
    }
}
