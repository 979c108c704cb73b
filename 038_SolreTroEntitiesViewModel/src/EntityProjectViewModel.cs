using SolreTro.Annotations.Attributes;
using SolreTro.Entities.ViewModel.Properties;

namespace SolreTro.Entities.ViewModel;

/// <summary>
/// Project-level view model of the entities: its metadata combines the base, project and entity
/// pick-lists (entity types, identifier types, account types, GPS tracker types, PII redaction
/// types).
/// </summary>
[In8ProjectClass]
[In8UIClassDescription(ResourceName = nameof(Strings.EntityProjectViewModel_Name), ResourceType = typeof(Strings))]
[In8UISingularName(ResourceName = nameof(Strings.EntityProjectViewModel_Name), ResourceType = typeof(Strings))]
[In8UIPluralName(ResourceName = nameof(Strings.EntityProjectViewModel_PluralName), ResourceType = typeof(Strings))]
[In8UIClassCanvasObject(ShowOnCanvas = true)]
public class EntityProjectViewModel : SolreTro.Platform.ViewModel.ProjectViewModel
{
    public static new EntityProjectViewModel CreateWithDefaults()
    {
        var result = new EntityProjectViewModel();
        try
        {
            result.IsLoading = true;
            result.SetDefaults();
            return result;
        }
        finally
        {
            result.IsLoading = false;
        }
    }

    /// <summary>
    /// The base metadata comes first, then the project items, then the entity items, all added
    /// into the same Metadata.
    /// </summary>
    public override void GenerateMetadata()
    {
        base.GenerateMetadata();
        SolreTro.Project.ViewModel.Generation.GenerateMetadataItems.GetMetadataItems(Metadata);
        SolreTro.Entities.ViewModel.Generation.GenerateMetadataItems.GetMetadataItems(Metadata);
    }
}
