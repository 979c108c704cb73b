/*
 * The ways a report can be opened: editable, read-only or inspect.
 */
namespace SolreTro.IO.Diagnostics
{
    public enum ReportLoadBehavior
    {
        Editable = 0,
        ReadOnly = 1,
        Inspect = 2
    }
}
