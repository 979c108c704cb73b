/*
 * Per-file flags for whether PDF conversion is wanted and whether it is possible.
 */
namespace SolreTro.IO
{
    public interface IPdfSettings
    {
        bool ShouldConvertToPdf { get; set; }
        bool CanConvertToPdf { get; set; }
    }
}
