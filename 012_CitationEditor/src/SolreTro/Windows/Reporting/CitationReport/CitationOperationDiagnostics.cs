namespace SolreTro.Windows.Reporting.CitationReport
{
    using System.Diagnostics;

    using SolreTro.Windows.Diagnostics;

    /// <summary>
    /// Writes the one-line summaries of citation report operations (the save and open phase
    /// timings) to the UI trace source.
    /// </summary>
    internal static class CitationOperationDiagnostics
    {
        public static void WriteDiagnosticLine(string line)
        {
            UITracing.TraceSource.TraceEvent(TraceEventType.Information, 0, line);
        }
    }
}
