namespace SolreTro.DataTypes.ViewModel.Generation
{
    /// <summary>
    /// The lookup lists this module adds to a project's metadata.
    /// </summary>
    public static class GenerateMetadataItems
    {
        public static void GetMetadataItems(IMetadata metadata)
        {
            CurrencyGeneration.GenerateMetadata(metadata);
        }
    }
}
