/*
 * Where a report load was started from, with Unknown as the zero default.
 */
namespace SolreTro.IO.Diagnostics
{
    public enum ReportLoadSource
    {
        Unknown = 0,
        Command = 1,
        RecentFile = 2,
        Automation = 3
    }
}
