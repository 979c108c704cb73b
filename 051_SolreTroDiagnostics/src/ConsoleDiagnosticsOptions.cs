/*
 * Switch for the debug-output logger; off unless configuration turns it on.
 */
namespace SolreTro.Diagnostics;

public sealed class ConsoleDiagnosticsOptions
{
    public bool Enabled { get; set; }
}
