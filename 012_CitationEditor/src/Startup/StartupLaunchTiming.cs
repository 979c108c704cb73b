/*
 * Times one launch action and writes each phase to the StartupTracing trace source. BeginLaunch
 * starts a stopwatch and sets a label. LogPhase reports the time since launch and since the
 * previous phase. CompleteLaunch logs a final phase and clears the state. All state is static, so
 * only one launch is tracked at a time.
 */
using System.IO;
using System.Diagnostics;

using SolreTro.Windows.Diagnostics;

namespace CitationEditor.Startup;

/// <summary>
/// Correlates app startup phases under the <see cref="SolreTro.Windows.Diagnostics.StartupTracing">StartupTracing trace source</see>.
/// </summary>
internal static class StartupLaunchTiming
{
    public const string LogPrefix = "[StartupLaunchTiming]";

    private static Stopwatch? launchStopwatch;
    private static long lastPhaseElapsedMs;
    private static string? launchLabel;

    public static bool IsActive => launchStopwatch is not null && launchStopwatch.IsRunning;

    /// <summary>Call when the user commits to a launch action (menu click, recent cit, Ctrl+K).</summary>
    public static void BeginLaunch(StartupWindowLaunchMode mode, string? filePath = null)
    {
        // Calling BeginLaunch again replaces the running stopwatch and restarts the phase deltas.
        launchStopwatch = Stopwatch.StartNew();
        lastPhaseElapsedMs = 0;

        var filePart = string.IsNullOrWhiteSpace(filePath)
            ? string.Empty
            : Path.GetFileName(filePath);

        launchLabel = string.IsNullOrEmpty(filePart)
            ? mode.ToString()
            : $"{mode} ({filePart})";

        LogPhase("User committed");
    }

    public static void LogPhase(string phase)
    {
        if (launchStopwatch is null)
        {
            return;
        }

        var launchMs = launchStopwatch.ElapsedMilliseconds;
        // After the User committed phase near 0 ms, phases at 120 and 450 ms report Δ120 and Δ330
        // ms.
        var deltaMs = launchMs - lastPhaseElapsedMs;
        lastPhaseElapsedMs = launchMs;

        var appMs = App.StartupElapsedMilliseconds;
        var message = $"{LogPrefix} {launchLabel} | {phase} | launch +{launchMs} ms (Δ{deltaMs} ms) | app {appMs} ms";

        StartupTracing.TraceSource.TraceEvent(TraceEventType.Information, 0, message);
        // Each event is flushed right away rather than buffered.
        StartupTracing.TraceSource.Flush();
    }

    public static void CompleteLaunch(string reason)
    {
        if (launchStopwatch is null)
        {
            return;
        }

        // The final phase is logged before the stopwatch is cleared; afterwards LogPhase does
        // nothing until the next BeginLaunch.
        LogPhase($"Launch finished — {reason}");
        launchStopwatch.Stop();
        launchStopwatch = null;
        launchLabel = null;
        lastPhaseElapsedMs = 0;
    }
}
