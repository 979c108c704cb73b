using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.Linq;
using AutoMapper;
using Any = Google.Protobuf.WellKnownTypes.Any;
using SolreTro.Api.Dto.Metadata;

namespace SolreTro.Windows.Controls
{
    public partial class MetadataAutoCompleteBox
    {
        /// <summary>
        /// Loads the items of <see cref="MetadataList"/> for the current enterprise, project type
        /// and project into a list typed by <see cref="MetadataListItemTypeName"/>, so that typed
        /// entries can be added to it. Nothing is queried until both names are set.
        /// </summary>
        private void RefreshList()
        {
            if (metadataService == null
                || string.IsNullOrWhiteSpace(MetadataList)
                || string.IsNullOrWhiteSpace(MetadataListItemTypeName))
            {
                return;
            }

            Type itemType = Type.GetType(MetadataListItemTypeName);
            if (itemType == null)
            {
                throw new InvalidOperationException("The type name '" + MetadataListItemTypeName + "' is not valid.");
            }

            GetMetadataListResponse source = metadataService.GetMetadataList(new GetMetadataListRequest
            {
                EnterpriseId = userContext.EnterpriseId.ToString("B"),
                ProjectTypeName = ProjectTypeName,
                ProjectId = GetCurrentProjectId().ToString("B"),
                ListName = MetadataList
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
}
