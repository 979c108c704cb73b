/*
 * Builds the source container type list by passing the given metadata to
 * SourceContainerTypeViewModelAdd.AddMetadata.
 */
using SolreTro.DataTypes;
using SolreTro.Locations.ViewModel;

namespace SolreTro.Locations.ViewModel.Generation
{
    public static class GenerateMetadataItems
    {
        public static void GetMetadataItems(IMetadata metadata)
        {
            SourceContainerTypeViewModelAdd.AddMetadata(metadata);
        }
    }
}
