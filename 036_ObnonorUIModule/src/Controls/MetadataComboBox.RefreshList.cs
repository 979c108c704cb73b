using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.Linq;
using AutoMapper;
using SolreTro.Api.Dto.Metadata;
using Any = Google.Protobuf.WellKnownTypes.Any;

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

        // Each Any is unpacked to its graph object and then mapped to the item type.
        IMapper mapper = mapperGenericProvider.Create();
        IList items = (IList)Activator.CreateInstance(typeof(ObservableCollection<>).MakeGenericType(itemType));
        foreach (Any listItem in source?.ListItems ?? Enumerable.Empty<Any>())
        {
            object graphResult = mapper.Map<object>(listItem);
            if (graphResult != null)
            {
                items.Add(mapper.Map(graphResult, graphResult.GetType(), itemType));
            }
        }

        ItemsSource = items;
    }
}
