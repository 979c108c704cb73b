/*
 * Adds the action-item priority list to the given metadata, discarding the returned collection.
 */
using SolreTro.DataTypes;
using SolreTro.Project.Properties;

namespace SolreTro.Project.ViewModel.Generation;

public static class GenerateMetadataItems
{
  public static void GetMetadataItems(IMetadata metadata)
  {
    ActionItemPriorityViewModelAdd.AddMetadata(metadata);
  }
}
