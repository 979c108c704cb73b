/*
 * A multiselect control whose items come from a named metadata list fetched through the metadata
 * service. A change to any of the four dependency properties reloads the list, but the reload does
 * nothing until both the list name and the item type name are set. Services are resolved once from
 * the global container in the constructor. When the user types a new entry, CreateNewMetadataItem
 * builds it and AddNewItem sends it to the service and appends it locally. CompareMetadataItems
 * lets the base class match items by key.
 */
using AutoMapper;
using Google.Protobuf.WellKnownTypes;
using Obnonor.UIModule.ViewModels;
using SolreTro.Api.Dto.Metadata;
using SolreTro.Api.ServiceDefinitions;
using SolreTro.DependencyInjection;
using SolreTro.Platform.ViewModel;
using SolreTro.Project.Windows;
using SolreTro.Security;
using SolreTro.Windows.Controls;
using Microsoft.Extensions.DependencyInjection;
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows;

namespace Obnonor.UIModule.Controls
{
    public class MetadataSelector : Multiselect
    {
        #region Metadata types list

        /// <summary>
        /// Name of the metadata list to load. Any change, including to null, calls RefreshList,
        /// which returns early while the name is blank.
        /// </summary>
        public static readonly DependencyProperty MetadataListProperty =
DependencyProperty.Register("MetadataList", typeof(string), typeof(MetadataSelector),
                        new PropertyMetadata(OnMetadataListChanged));


        public string MetadataList
        {
            get { return (string)GetValue(MetadataListProperty); }
            set { SetValue(MetadataListProperty, value); }
        }

        private static void OnMetadataListChanged(DependencyObject dependencyObject,
        DependencyPropertyChangedEventArgs e)
        {
            (dependencyObject as MetadataSelector).RefreshList();
        }

        #endregion

        #region Metadata type name of element in project metadata list

        /// <summary>
        /// Must be a name that Type.GetType can resolve, which means assembly-qualified unless the
        /// type lives in the calling assembly or the core library. Otherwise RefreshList throws
        /// InvalidOperationException.
        /// </summary>
        public static readonly DependencyProperty MetadataListItemTypeNameProperty =
        DependencyProperty.Register("MetadataListItemTypeName", typeof(string), typeof(MetadataSelector),
                        new PropertyMetadata(OnMetadataListItemTypeNameChanged));

        public string MetadataListItemTypeName
        {
            get { return (string)GetValue(MetadataListItemTypeNameProperty); }
            set { SetValue(MetadataListItemTypeNameProperty, value); }
        }

        private static void OnMetadataListItemTypeNameChanged(DependencyObject dependencyObject,
                                DependencyPropertyChangedEventArgs e)
        {
            (dependencyObject as MetadataSelector).RefreshList();
        }

        #endregion

        #region Project Type Name

        /// <summary>
        /// Sent to the service as it is, with null replaced by an empty string. Changing it reloads
        /// the list.
        /// </summary>
        public static readonly DependencyProperty ProjectTypeNameProperty =
        DependencyProperty.Register("ProjectTypeName", typeof(string), typeof(MetadataSelector),
                        new PropertyMetadata(OnProjectTypeNameChanged));

        public string ProjectTypeName
        {
            get { return (string)GetValue(ProjectTypeNameProperty); }
            set { SetValue(ProjectTypeNameProperty, value); }
        }

        private static void OnProjectTypeNameChanged(DependencyObject dependencyObject,
        DependencyPropertyChangedEventArgs e)
        {
            (dependencyObject as MetadataSelector).RefreshList();
        }

        #endregion

        #region Project Id

        /// <summary>
        /// Optional project override. When it is null, the list is loaded for the project returned
        /// by GetCurrentProjectId.
        /// </summary>
        public static readonly DependencyProperty ProjectIdProperty =
        DependencyProperty.Register("ProjectId", typeof(Guid?), typeof(MetadataSelector),
                        new PropertyMetadata(OnProjectIdChanged));

        public Guid? ProjectId
        {
            get { return (Guid?)GetValue(ProjectIdProperty); }
            set { SetValue(ProjectIdProperty, value); }
        }

        private static void OnProjectIdChanged(DependencyObject dependencyObject,
        DependencyPropertyChangedEventArgs e)
        {
            (dependencyObject as MetadataSelector).RefreshList();
        }

        #endregion


        /// <summary>
        /// Resolved with GetService, so it may be null. GetCurrentProjectId allows for that through
        /// null-conditional access.
        /// </summary>
        private readonly IProjectCreationContext projectCreationContext;
        private readonly IProjectContext projectContext;
        private readonly IMetadataService metadataService;
        private readonly IGenericProvider<IMapper> mapperGenericProvider;
        private readonly IUserContext userContext;

        /// <summary>
        /// Hooks the base class's item-creation and equality delegates before resolving services.
        /// Every service except the project creation context is resolved with GetRequiredService,
        /// so construction throws if one is not registered.
        /// </summary>
        public MetadataSelector() : base()
        {
            CreateNewItemDelegate = CreateNewMetadataItem;
            ItemEqualityDelegate = CompareMetadataItems;

            projectCreationContext = SolreTro.DependencyInjection.DependencyContainerLocator.Instance.Services.GetService<IProjectCreationContext>();
            projectContext = SolreTro.DependencyInjection.DependencyContainerLocator.Instance.Services.GetRequiredService<IProjectContext>();           
            userContext = SolreTro.DependencyInjection.DependencyContainerLocator.Instance.Services.GetRequiredService<IUserContext>();
            metadataService = SolreTro.DependencyInjection.DependencyContainerLocator.Instance.Services.GetRequiredService<IMetadataService>();
            mapperGenericProvider = SolreTro.DependencyInjection.DependencyContainerLocator.Instance.Services.GetRequiredService<IGenericProvider<IMapper>>();
        }

        /// <summary>
        /// Returning true tells the base Multiselect that new entries can be added.
        /// </summary>
        protected override bool DoesListSupportAdding() => true;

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

            // Resolved on every refresh, because the type name can change independently of the
            // list name.
            System.Type itemType = System.Type.GetType(MetadataListItemTypeName);
            if (itemType == null)
            {
                throw new InvalidOperationException("The type name '" + MetadataListItemTypeName + "' is not valid.");
            }

            // A ProjectId set on the control wins over the project of the current context.
            var response = metadataService.GetMetadataList(new GetMetadataListRequest
            {
                EnterpriseId = userContext.EnterpriseId.ToString("B"),
                ProjectTypeName = ProjectTypeName ?? string.Empty,
                ProjectId = (ProjectId ?? GetCurrentProjectId()).ToString("B"),
                ListName = MetadataList
            });

            // Replaces ItemsSource with a new typed list built from the response, so items added
            // to the previous source are not carried over. Because the list is typed,
            // CreateNewMetadataItem can still find an element type when it is empty.
            this.ItemsSource = MetadataListItems.ToTypedList(mapperGenericProvider.Create(), response, itemType);
        }


        /// <summary>
        /// Prefers the project being created over the current project. With neither available it
        /// returns Guid.Empty, which RefreshList and AddNewItem then send as the project id.
        /// </summary>
        public Guid GetCurrentProjectId()
        {
            var currentProjectId = projectCreationContext?.Project?.Id ?? projectContext?.Project?.Id;

            return currentProjectId ?? Guid.Empty;
        }

        /// <summary>
        /// Only MetadataItemViewModel instances are sent to the service. Any item is still appended
        /// to the local list when ItemsSource is an IList, and nothing happens at all when it is
        /// not.
        /// </summary>
        protected override void AddNewItem<T>(T item)
        {
            var list = this.ItemsSource as IList;
            if (list != null)
            {
                var metadataItem = item as MetadataItemViewModel;

                if (metadataItem != null)
                {
                    var mapper = mapperGenericProvider.Create();

                    // The id comes from the current context, not from the ProjectId property that
                    // is used when loading.
                    var currentProjectId = GetCurrentProjectId();

                    // The view model is mapped to its DTO type and then packed into a protobuf
                    // Any. The Guid is sent in the braced "B" format, as in RefreshList.
                    metadataService.AddToList(
                    new AddToListRequest
                    {
                        ProjectId = currentProjectId.ToString("B"),
                        ListName = MetadataList,
                        MetadataItem = mapper.Map<Any>(mapper.Map(metadataItem, metadataItem.GetType(), SolreTro.TypeExtensions.GetDtoType(metadataItem.GetType())))
                    });
                }

                // Appended after the service call, so if AddToList throws, the item is not added
                // locally.
                list.Add(item);
            }
        }

        /// <summary>
        /// Builds a new item of the same runtime type as the list's entries. For example, typing
        /// "Blue" gives ProgrammaticId "User_Blue" and Description "Blue".
        /// </summary>
        private object CreateNewMetadataItem(string textValue)
        {
            var enumerator = this.ItemsSource.GetEnumerator();
            var firstItem = enumerator.MoveNext() ? enumerator.Current : null;
            // On an empty source firstItem is null here, so the type falls back to the element type
            // of the ItemsSource collection.
            var type = firstItem?.GetType();
            if (type == null)
            {
                type = SolreTro.DataTypes.TypeSystem.GetElementType(this.ItemsSource.GetType());
            }

            var item = Activator.CreateInstance(SolreTro.Data.ProxyTypeHelper.GetRealType(type)) as MetadataItemViewModel;
            item.ProgrammaticId = $"User_{textValue}";
            item.Description = textValue;

            return item;
        }

        /// <summary>
        /// Two items match only when both implement IKeyedObjectBase and their Ids are equal. Any
        /// other pair compares unequal, even the same reference.
        /// </summary>
        private bool CompareMetadataItems(object item1, object item2)
        {
            var keyedObject1 = item1 as SolreTro.DataTypes.IKeyedObjectBase;
            var keyedObject2 = item2 as SolreTro.DataTypes.IKeyedObjectBase;

            if (keyedObject1 == null || keyedObject2 == null)
            {
                return false;
            }

            return keyedObject1.Id == keyedObject2.Id;
        }
    }
}
