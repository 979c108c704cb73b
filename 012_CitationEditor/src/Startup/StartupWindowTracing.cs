using SolreTro.Windows.Diagnostics;
using System.Diagnostics;

namespace CitationEditor.Startup;

/// <summary>
/// Writes startup milestone messages to the shared diagnostics trace listeners.
/// </summary>
internal static class StartupWindowTracing
{
    public const string LogPrefix = "[StartupWindow]";

    /// <summary>
    /// Writes a milestone entry with elapsed startup milliseconds.
    /// </summary>
    /// <param name="milestone">Milestone description.</param>
    /// <param name="elapsedMilliseconds">Elapsed milliseconds from <see cref="App.StartupElapsedMilliseconds"/>.</param>
    public static void LogMilestone(string milestone, long elapsedMilliseconds)
    {
        // Example: "[StartupWindow] StartupWindow Loaded (visible): 850 ms".
        var message = $"{LogPrefix} {milestone}: {elapsedMilliseconds} ms";

        StartupTracing.TraceSource.TraceEvent(TraceEventType.Information, 0, message);
        // Flushed at once so the milestone reaches listeners even if startup fails soon after.
        StartupTracing.TraceSource.Flush();
    }
}
