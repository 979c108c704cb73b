using SolreTro.DataTypes;

namespace SolreTro.Documents.ViewModel.Generation
{
    /// <summary>
    /// Class to generate all defaults and metadata for this class.
    /// </summary>
    public static class GenerateMetadataItems
    {
        /// <summary>
        /// Extension to get all Metadata items of this class.
        /// </summary>
        /// <param name="metadata">Metadata from which to load the settings.</param>
        public static void GetMetadataItems(IMetadata metadata)
        {
            // Both lists are registered on the same metadata object, and the returned collections
            // are discarded here.
            _ = DocumentExportMethodViewModelAdd.AddMetadata(metadata);
            _ = DocumentExportOutputTypeViewModelAdd.AddMetadata(metadata);
        }
    }
}
