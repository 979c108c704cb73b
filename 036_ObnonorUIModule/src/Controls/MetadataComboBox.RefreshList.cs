using System;
using SolreTro.Api.Dto.Metadata;
using SolreTro.Windows.Controls;

namespace Obnonor.UIModule.Controls;

public partial class MetadataComboBox
{
    /// <summary>
    /// Loads the items of <see cref="MetadataList"/> for the current enterprise, project type and
    /// project into a list typed by <see cref="MetadataListItemTypeName"/>, so that typed entries
    /// can be added to it. Nothing is queried until the list name and the item type are known.
    /// </summary>
    private void RefreshList()
    {
        if (metadataService == null || string.IsNullOrWhiteSpace(MetadataList))
        {
            return;
        }

        Type itemType = string.IsNullOrWhiteSpace(MetadataListItemTypeName)
            ? GetMetadataListItemType()
            : Type.GetType(MetadataListItemTypeName);
        if (itemType == null)
        {
            return;
        }

        // The list name is sent as AddToList sends it, with every "ViewModel" removed.
        GetMetadataListResponse source = metadataService.GetMetadataList(new GetMetadataListRequest
        {
            EnterpriseId = userContext.EnterpriseId.ToString("B"),
            ProjectTypeName = ResolveProjectTypeName() ?? string.Empty,
            ProjectId = GetCurrentProjectId().ToString("B"),
            ListName = MetadataList.Replace("ViewModel", string.Empty)
        });

        ItemsSource = MetadataListItems.ToTypedList(mapperGenericProvider.Create(), source, itemType);
    }
}
