/*
 * Two levels of diagnostic detail, with Normal as the zero default.
 */
namespace SolreTro.IO
{
    public enum DiagnosticsVerbosity
    {
        Normal = 0,
        Verbose = 1
    }
}
