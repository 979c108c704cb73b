/*
 * An auto-complete box over a list of metadata items that, when editable, lets the user type a new
 * value and press Enter to select a matching item or create and register a new one. Services are
 * resolved once in the constructor from the static dependency container. A new item gets its
 * concrete type from the existing items, is sent to the metadata service under the current project
 * and list name, and is then appended to ItemsSource. Changing MetadataList,
 * MetadataListItemTypeName, ProjectTypeName or IsEditable calls RefreshList, and the search text
 * is cleared whenever focus leaves.
 */
using System;
using System.Collections;
using System.Windows;
using System.Windows.Input;
using AutoMapper;
using Google.Protobuf.WellKnownTypes;
using SolreTro.Api.Dto;
using SolreTro.Api.Dto.Metadata;
using SolreTro.Api.ServiceDefinitions;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;
using SolreTro.DependencyInjection;
using SolreTro.Platform.ViewModel;
using SolreTro.Project.Windows;
using SolreTro.Security;
using Microsoft.Extensions.DependencyInjection;
using Telerik.Windows.Controls;

namespace SolreTro.Windows.Controls
{
    public partial class MetadataAutoCompleteBox : RadAutoCompleteBox
    {
        #region Dependency Properties
        public static readonly DependencyProperty MetadataListProperty = DependencyProperty.Register(nameof(MetadataList), typeof(string), typeof(MetadataAutoCompleteBox), new PropertyMetadata(OnMetadataListChanged));
        public static readonly DependencyProperty MetadataListItemTypeNameProperty = DependencyProperty.Register(nameof(MetadataListItemTypeName), typeof(string), typeof(MetadataAutoCompleteBox), new PropertyMetadata(OnMetadataListItemTypeNameChanged));
        public static readonly DependencyProperty ProjectTypeNameProperty = DependencyProperty.Register(nameof(ProjectTypeName), typeof(string), typeof(MetadataAutoCompleteBox), new PropertyMetadata(OnProjectTypeNameChanged));
        /// <summary>
        /// IsEditable shares the MetadataList callback, so toggling it also refreshes the list.
        /// </summary>
        public static readonly DependencyProperty IsEditableProperty = DependencyProperty.Register(nameof(IsEditable), typeof(bool), typeof(MetadataAutoCompleteBox), new PropertyMetadata(OnMetadataListChanged));
        #endregion

        #region Properties
        protected readonly IProjectCreationContext projectCreationContext;
        protected readonly IProjectContext projectContext;
        protected readonly IMetadataService metadataService;
        protected readonly IGenericProvider<IMapper> mapperGenericProvider;
        protected readonly IUserContext userContext;

        public MetadataAutoCompleteBox()
        {
            // Only the creation context is optional: GetService yields null when it is not
            // registered, while each GetRequiredService call throws instead.
            projectCreationContext = DependencyContainerLocator.Instance.Services.GetService<IProjectCreationContext>();
            projectContext = DependencyContainerLocator.Instance.Services.GetRequiredService<IProjectContext>();
            userContext = DependencyContainerLocator.Instance.Services.GetRequiredService<IUserContext>();
            metadataService = DependencyContainerLocator.Instance.Services.GetRequiredService<IMetadataService>();
            mapperGenericProvider = DependencyContainerLocator.Instance.Services.GetRequiredService<IGenericProvider<IMapper>>();
        }

        public string MetadataList
        {
            get => (string)GetValue(MetadataListProperty);
            set => SetValue(MetadataListProperty, value);
        }
        public string MetadataListItemTypeName
        {
            get => (string)GetValue(MetadataListItemTypeNameProperty);
            set => SetValue(MetadataListItemTypeNameProperty, value);
        }
        public string ProjectTypeName
        {
            get => (string)GetValue(ProjectTypeNameProperty);
            set => SetValue(ProjectTypeNameProperty, value);
        }
        public bool IsEditable
        {
            get => (bool)GetValue(IsEditableProperty);
            set => SetValue(IsEditableProperty, value);
        }
        #endregion

        /// <summary>
        /// Prefers the project being created, then the open project, and falls back to Guid.Empty
        /// when neither has one.
        /// </summary>
        public Guid GetCurrentProjectId() => projectCreationContext?.Project?.Id ?? projectContext?.Project?.Id ?? Guid.Empty;

        protected override void OnKeyUp(KeyEventArgs e)
        {
            if (e != null && e.Key == Key.Enter)
            {
                // Not editable or blank input falls to the else branch, which discards the typed
                // text instead of creating anything.
                if (IsEditable && !string.IsNullOrWhiteSpace(SearchText))
                {
                    var text = SearchText.Trim();
                    MetadataItemViewModel selected = null;

                    if (ItemsSource is not null)
                    {
                        foreach (var candidate in ItemsSource)
                        {
                            // Matches Description ignoring case after trimming, so typing " red "
                            // selects an existing "Red" item instead of creating a duplicate.
                            if (candidate is MetadataItemViewModel meta && meta.Description.Equals(text, StringComparison.OrdinalIgnoreCase))
                            {
                                selected = meta;
                                break;
                            }
                        }
                    }

                    // With no ItemsSource there is neither a match nor a new item, so nothing is
                    // selected.
                    if (selected is null && ItemsSource is not null)
                    {
                        selected = CreateNewMetadataItem(text);
                        AddNewItem(selected);
                    }

                    if (selected is not null)
                    {
                        // Selected even when AddNewItem did not add it because ItemsSource is not
                        // an IList.
                        SelectedItem = selected;
                    }
                }
                else
                {
                    SearchText = string.Empty;
                }
            }

            base.OnKeyUp(e);
        }

        protected override void OnLostFocus(RoutedEventArgs e)
        {
            base.OnLostFocus(e);
            SearchText = string.Empty;
        }

        protected void AddNewItem(MetadataItemViewModel item)
        {
            // Only an IList source can take the new item. For any other source, neither the
            // service call nor the local add happens.
            if (ItemsSource is IList list)
            {
                var projectId = GetCurrentProjectId();
                var mapper = mapperGenericProvider.Create();

                // The item is mapped to its DTO type and then packed into a protobuf Any. The
                // project id uses the "B" format, which wraps the GUID in braces.
                metadataService.AddToList(new AddToListRequest
                {
                    ProjectId = projectId.ToString("B"),
                    ListName = MetadataList,
                    MetadataItem = mapper.Map<Any>(mapper.Map(item, item.GetType(), item.GetType().GetDtoType()))
                });

                // Added locally only after the service call returns, so an exception from the
                // service leaves the list unchanged.
                list.Add(item);
            }
        }

        private static void OnMetadataListChanged(DependencyObject dependencyObject, DependencyPropertyChangedEventArgs e) => (dependencyObject as MetadataAutoCompleteBox).RefreshList();
        private static void OnMetadataListItemTypeNameChanged(DependencyObject dependencyObject, DependencyPropertyChangedEventArgs e) => (dependencyObject as MetadataAutoCompleteBox).RefreshList();
        private static void OnProjectTypeNameChanged(DependencyObject dependencyObject, DependencyPropertyChangedEventArgs e) => (dependencyObject as MetadataAutoCompleteBox).RefreshList();

        private MetadataItemViewModel CreateNewMetadataItem(string textValue)
        {
            var ienum = ItemsSource.GetEnumerator();
            var firstItem = ienum.MoveNext() ? ienum.Current : null;
            // The first item's runtime type is used so the new item matches its neighbours. An
            // empty source falls back to the collection's element type.
            MetadataItemViewModel newElement = Activator.CreateInstance(firstItem?.GetType() ?? TypeSystem.GetElementType(ItemsSource.GetType())) as MetadataItemViewModel;
            // Prefixing user-typed values marks them apart, so typing "Red" gives the id
            // "User_Red".
            newElement.ProgrammaticId = "User_" + textValue;
            newElement.Description = textValue;
            // Runs after Description and ProgrammaticId are set.
            newElement.SetDefaults();

            return newElement;
        }
    }
}
