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

            ItemsSource = MetadataListItems.ToTypedList(mapperGenericProvider.Create(), source, itemType);
        }
    }

    /// <summary>
    /// Turns the items of a metadata list response into a list typed by the control's item type.
    /// </summary>
    public static class MetadataListItems
    {
        /// <summary>
        /// Each Any is unpacked to its graph object and then mapped to <paramref name="itemType"/>;
        /// the result is an ObservableCollection of that type, so typed entries can be added to it.
        /// </summary>
        public static IList ToTypedList(IMapper mapper, GetMetadataListResponse source, Type itemType)
        {
            IList items = (IList)Activator.CreateInstance(typeof(ObservableCollection<>).MakeGenericType(itemType));
            foreach (Any listItem in source?.ListItems ?? Enumerable.Empty<Any>())
            {
                object graphResult = mapper.Map<object>(listItem);
                if (graphResult != null)
                {
                    items.Add(mapper.Map(graphResult, graphResult.GetType(), itemType));
                }
            }

            return items;
        }
    }
}
