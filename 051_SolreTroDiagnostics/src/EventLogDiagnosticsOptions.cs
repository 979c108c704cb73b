/*
 * Switch for the event log provider; on unless configuration sets it false.
 */
namespace SolreTro.Diagnostics;

public sealed class EventLogDiagnosticsOptions
{
    public bool Enabled { get; set; } = true;
}
