/*
 * Holds the blob store path bound from the BlobStoreSettings section.
 */
namespace SolreTro.Configuration
{
    public class BlobStoreOptions
    {
        public const string SectionName = "BlobStoreSettings";

        public string Path { get; set; }
    }
}
