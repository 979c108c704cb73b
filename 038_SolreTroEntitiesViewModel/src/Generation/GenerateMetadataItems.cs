using SolreTro.DataTypes;

namespace SolreTro.Entities.ViewModel.Generation
{
    /// <summary>
    /// Runs every lookup seeder against one metadata instance, one list per seeder.
    /// </summary>
    public static class GenerateMetadataItems
    {
        /// <summary>
        /// Calls all methods get metadata to an <see cref="IMetadata"/> instance.
        /// </summary>
        /// <param name="metadata">Metadata instance.</param>
        public static void GetMetadataItems(IMetadata metadata)
        {
            // The returned collections are discarded; each list stays reachable only through its
            // CreateList registration.
            AccountSubTypeViewModelAdd.AddMetadata(metadata);
            AccountTypeViewModelAdd.AddMetadata(metadata);
            EntityIdentifierTypeViewModelAdd.AddMetadata(metadata);
            EntityTypeViewModelAdd.AddMetadata(metadata);
            GpsTrackerTypeViewModelAdd.AddMetadata(metadata);
            PiiRedactionTypeViewModelAdd.AddMetadata(metadata);
        }
    }
}
