/*
 * Lists the outcomes a document conversion reports: PDF produced, already a PDF, TIFF produced, or
 * failure.
 */
namespace SolreTro.Documents.Pdf
{
    public enum ConvertedResult
    {
        ConvertedToPdf,

        AlreadyAPdf,

        UnableToConvert,

        ConvertedToTiff
    }
}
