/*
 * Shows the entries of a named metadata list in a multi-column combo box and lets the user type
 * text and press Enter or Tab to select a matching entry, or create a new one and send it to the
 * metadata service. Changes to the list name, item type name, project type or scoped project call
 * RefreshList, which queries the service, maps each returned entry to the configured item type and
 * hands the result to the grid items source provider. A typed commit goes from the key handlers to
 * TryCommitTypedMetadataItem, which matches or creates an item and then opens a guard. While the
 * guard is open, a SelectionChanged handler and two queued dispatcher passes remove selections
 * that were neither chosen before nor committed, across the combo, the search box chips and the
 * behavior-held list. The last pass closes the guard.
 */
using SolreTro.Api.Dto.Metadata;
using SolreTro.Api.ServiceDefinitions;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;
using SolreTro.DependencyInjection;
using SolreTro.Extensions;
using SolreTro.Project.Windows;
using SolreTro.Platform.ViewModel;
using SolreTro.Windows.Controls.Behaviors;
using SolreTro.Security;
using SolreTro.Windows.Controls.ViewModels;
using Microsoft.Extensions.DependencyInjection;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Threading;
using AutoMapper;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.MultiColumnComboBox;
using Any = Google.Protobuf.WellKnownTypes.Any;

namespace SolreTro.Windows.Controls
{
    public class MetadataMultiselectEditor : RadMultiColumnComboBox
    {
        #region Fields
        /// <summary>
        /// Resolved with GetService, so this may be null; the other services use
        /// GetRequiredService, which throws when a service is not registered.
        /// </summary>
        protected readonly IProjectCreationContext projectCreationContext;
        protected readonly IProjectContext projectContext;
        protected readonly IMetadataService metadataService;
        protected readonly IGenericProvider<IMapper> mapperGenericProvider;
        protected readonly IUserContext userContext;
        /// <summary>
        /// Search box found in the applied template; it holds the typed text and the chip
        /// selection.
        /// </summary>
        private SearchAutoCompleteBox searchBox;
        /// <summary>
        /// Last non-blank list name seen; used when MetadataList is blank at the time an item is
        /// sent to the service.
        /// </summary>
        private string rememberedMetadataList;

        /// <summary>
        /// Item being committed by a typed Enter or Tab; non-null only while the commit guard is
        /// open, and used to ignore repeat keystrokes.
        /// </summary>
        private IMetadataItem typedCommitItem;
        /// <summary>
        /// Selections present before the commit began; only these and the committed item survive
        /// enforcement.
        /// </summary>
        private HashSet<object> typedCommitPriorSelection;
        /// <summary>
        /// Tracks whether the SelectionChanged handler is attached, so it is subscribed at most
        /// once.
        /// </summary>
        private bool typedCommitSelectionHandlerAttached;
        #endregion // Fields

        #region Constructor
        public MetadataMultiselectEditor()
            : base()
        {
            // All services come from the shared container, so the control can be created from XAML
            // without constructor arguments.
            IServiceProvider services = DependencyContainerLocator.Instance.Services;
            this.projectCreationContext = Microsoft.Extensions.DependencyInjection.ServiceProviderServiceExtensions.GetService<IProjectCreationContext>(services);
            this.projectContext = Microsoft.Extensions.DependencyInjection.ServiceProviderServiceExtensions.GetRequiredService<IProjectContext>(services);
            this.userContext = Microsoft.Extensions.DependencyInjection.ServiceProviderServiceExtensions.GetRequiredService<IUserContext>(services);
            this.metadataService = Microsoft.Extensions.DependencyInjection.ServiceProviderServiceExtensions.GetRequiredService<IMetadataService>(services);
            this.mapperGenericProvider = Microsoft.Extensions.DependencyInjection.ServiceProviderServiceExtensions.GetRequiredService<IGenericProvider<IMapper>>(services);
        }
        #endregion // Constructor

        #region Properties

        public string MetadataList
        {
            get { return ((string)(base.GetValue(MetadataListProperty))); }
            set { base.SetValue(MetadataListProperty, value); }
        }

        /// <summary>
        /// Gets and sets the MetadataListItem Type
        /// </summary>
        public string MetadataListItemTypeName
        {
            get { return ((string)(base.GetValue(MetadataListItemTypeNameProperty))); }
            set { base.SetValue(MetadataListItemTypeNameProperty, value); }
        }

        /// <summary>
        /// Gets and sets the Project Type Name associated with the Metadata List
        /// </summary>
        public string ProjectTypeName
        {
            get { return ((string)(base.GetValue(ProjectTypeNameProperty))); }
            set { base.SetValue(ProjectTypeNameProperty, value); }
        }

        public Guid ScopedProjectId
        {
            get { return ((Guid)(base.GetValue(ScopedProjectIdProperty))); }
            set { base.SetValue(ScopedProjectIdProperty, value); }
        }

        public bool IsEditable
        {
            get { return ((bool)(base.GetValue(IsEditableProperty))); }
            set { base.SetValue(IsEditableProperty, value); }
        }

        /// <summary>
        /// Resolution order is ScopedProjectId, then the project being created, then the current
        /// project. For example, a scoped id of Guid.Empty with a creation project present returns
        /// the creation project's id. Returns Guid.Empty when none is set.
        /// </summary>
        public Guid GetCurrentProjectId()
        {
            if (ScopedProjectId != Guid.Empty)
                return ScopedProjectId;

            Guid projectId = projectCreationContext?.Project?.Id ?? Guid.Empty;
            if (projectId != Guid.Empty)
                return projectId;

            return projectContext?.Project?.Id ?? Guid.Empty;
        }

        public IList<IMetadataItem> MetaDataItemsSource
        {
            get { return ((IList<IMetadataItem>)(base.GetValue(MetaDataItemsSourceProperty))); }
            set { base.SetValue(MetaDataItemsSourceProperty, value); }
        }

        #endregion // Properties

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            // Handlers are detached from the previous search box before the template is searched
            // again, so reapplying the template never attaches them twice.
            if (searchBox != null)
            {
                searchBox.RemoveHandler(UIElement.PreviewKeyDownEvent, new KeyEventHandler(SearchBox_PreviewKeyDown));
                searchBox.KeyUp -= SearchBox_KeyUp;
            }

            this.searchBox = this.FindChildByType<SearchAutoCompleteBox>();

            if (searchBox != null)
            {
                // Registered with handledEventsToo, so the handler is invoked even after an inner
                // control marks the key handled. The handler's own Handled check still skips those
                // events.
                searchBox.AddHandler(UIElement.PreviewKeyDownEvent, new KeyEventHandler(SearchBox_PreviewKeyDown), true);
                searchBox.KeyUp += SearchBox_KeyUp;
                CanvasPropellerDiagnostics.Information(
                    "[MetadataMultiselect] OnApplyTemplate searchBox attached IsEditable={0} MetadataList={1} ItemType={2} sourceCount={3}",
                    IsEditable,
                    MetadataList,
                    MetadataListItemTypeName,
                    MetaDataItemsSource?.Count ?? 0);
            }
            else
            {
                // Without the search box no typed text can be read, so Enter and Tab fall through
                // to the base combo behavior.
                CanvasPropellerDiagnostics.Warning("[MetadataMultiselect] OnApplyTemplate — SearchAutoCompleteBox not found; Enter/Tab create will not run");
            }
        }

        #region Metadata List It's also used to add options

        /// <summary>
        /// When a commit succeeds the base class is skipped, so the combo does not also act on the
        /// same Enter or Tab.
        /// </summary>
        protected override void OnPreviewKeyDown(KeyEventArgs e)
        {
            if (e != null && (e.Key == Key.Enter || e.Key == Key.Tab))
            {
                if (TryCommitTypedMetadataItem(e, "OnPreviewKeyDown"))
                    return;
            }

            base.OnPreviewKeyDown(e);
        }

        /// <summary>
        /// The result is not needed here: a successful commit sets e.Handled itself, which stops
        /// the KeyUp fallback.
        /// </summary>
        private void SearchBox_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e == null || e.Handled)
                return;

            if (e.Key == Key.Enter || e.Key == Key.Tab)
                TryCommitTypedMetadataItem(e, "SearchBox.PreviewKeyDown");
        }

        /// <summary>
        /// Fallback for keys that reached neither preview handler. It does nothing while a commit
        /// guard is open.
        /// </summary>
        private void SearchBox_KeyUp(object sender, KeyEventArgs e)
        {
            if (e == null || e.Handled || typedCommitItem != null)
                return;

            if (e.Key == Key.Enter || e.Key == Key.Tab)
                TryCommitTypedMetadataItem(e, "KeyUp");
        }

        private bool TryCommitTypedMetadataItem(KeyEventArgs e, string stage)
        {
            // A guard that is still open means this keystroke was already committed by an earlier
            // handler. Reporting success without doing anything keeps one Enter from committing
            // twice.
            if (typedCommitItem != null)
            {
                e.Handled = true;
                return true;
            }

            string searchText = ResolveTypedSearchText(out string textSource);

            CanvasPropellerDiagnostics.Information(
                "[MetadataMultiselect] {0} key={1} IsEditable={2} text='{3}' textSource={4} list={5} sourceCount={6} selectedCount={7}",
                stage,
                e.Key,
                IsEditable,
                searchText ?? string.Empty,
                textSource,
                MetadataList,
                MetaDataItemsSource?.Count ?? 0,
                SelectedItems?.Count ?? -1);

            // Nothing is committed when editing is off or the text is blank. On Tab the leftover
            // text is cleared so it does not stay behind as focus moves on.
            if (!IsEditable || string.IsNullOrWhiteSpace(searchText))
            {
                CanvasPropellerDiagnostics.Warning(
                    "[MetadataMultiselect] {0} skip — IsEditable={1} emptyText={2}",
                    stage,
                    IsEditable,
                    string.IsNullOrWhiteSpace(searchText));

                if (e.Key == Key.Tab)
                    ResetSearchText();

                return false;
            }

            // Snapshot taken before anything is selected; the guard uses it to tell the user's
            // earlier choices from selections the chooser adds on its own.
            List<object> previouslySelected = CollectCurrentSelections();

            IMetadataItem metadataItem = null;
            bool matched = false;
            if (MetaDataItemsSource != null)
            {
                // The first item whose Description equals the text under a culture-aware,
                // case-insensitive comparison wins. For example, typing "red" selects an existing
                // "Red" instead of creating a duplicate.
                foreach (IMetadataItem item in MetaDataItemsSource)
                {
                    if (item != null && item.Description != null &&
                        string.Equals(item.Description, searchText, StringComparison.CurrentCultureIgnoreCase))
                    {
                        metadataItem = item;
                        matched = true;
                        break;
                    }
                }
            }

            if (metadataItem == null)
            {
                // With no match, a new item is built from the text and added both locally and to
                // the service list.
                metadataItem = CreateNewMetadataItem(searchText);
                if (metadataItem != null)
                {
                    AddNewItem(metadataItem);
                    CanvasPropellerDiagnostics.Information(
                        "[MetadataMultiselect] created id={0} description='{1}' type={2}",
                        metadataItem.Id,
                        metadataItem.Description,
                        metadataItem.GetType().Name);
                }
                else
                {
                    CanvasPropellerDiagnostics.Warning(
                        "[MetadataMultiselect] CreateNewMetadataItem returned null for '{0}'",
                        searchText);
                }
            }
            else if (matched)
            {
                CanvasPropellerDiagnostics.Information(
                    "[MetadataMultiselect] matched existing id={0} description='{1}'",
                    metadataItem.Id,
                    metadataItem.Description);
            }

            // Creation failed, so the key is left unhandled and the base control processes it.
            if (metadataItem == null)
                return false;

            // The guard opens before the item is selected, so SelectionChanged events raised by
            // that selection already go through enforcement.
            BeginTypedCommitGuard(metadataItem, previouslySelected);
            SelectMetadataItem(metadataItem);
            EnforceTypedCommitSelection("sync");
            // Clearing the text after selecting prevents a later Enter from committing the same
            // text again.
            ResetSearchText();
            e.Handled = true;

            // Enforcement runs again at Input and then ContextIdle priority, and the guard closes
            // only at ContextIdle. Selection changes made by work queued after this keystroke at
            // higher priority are therefore undone before the guard is released.
            Dispatcher.BeginInvoke(new Action(() => EnforceTypedCommitSelection("Input")), DispatcherPriority.Input);
            Dispatcher.BeginInvoke(
                new Action(() =>
                {
                    EnforceTypedCommitSelection("ContextIdle");
                    EndTypedCommitGuard();
                }),
                DispatcherPriority.ContextIdle);

            CanvasPropellerDiagnostics.Information(
                "[MetadataMultiselect] committed selectedCount={0} chipCount={1}",
                SelectedItems?.Count ?? -1,
                searchBox?.SelectedItems?.Count ?? -1);

            return true;
        }

        /// <summary>
        /// The prior selection is copied into a set, so later edits to the caller's list do not
        /// change what counts as previously selected.
        /// </summary>
        private void BeginTypedCommitGuard(IMetadataItem committedItem, IList<object> previouslySelected)
        {
            typedCommitItem = committedItem;
            typedCommitPriorSelection = previouslySelected != null
                ? new HashSet<object>(previouslySelected)
                : new HashSet<object>();

            if (!typedCommitSelectionHandlerAttached)
            {
                SelectionChanged += OnSelectionChangedDuringTypedCommit;
                typedCommitSelectionHandlerAttached = true;
            }
        }

        /// <summary>
        /// After this the key handlers stop short-circuiting and the next Enter or Tab can commit
        /// again.
        /// </summary>
        private void EndTypedCommitGuard()
        {
            typedCommitItem = null;
            typedCommitPriorSelection = null;

            if (typedCommitSelectionHandlerAttached)
            {
                SelectionChanged -= OnSelectionChangedDuringTypedCommit;
                typedCommitSelectionHandlerAttached = false;
            }
        }

        /// <summary>
        /// The handler can still fire after the guard is cleared but before it is detached; the
        /// null check makes that case a no-op.
        /// </summary>
        private void OnSelectionChangedDuringTypedCommit(object sender, SelectionChangeEventArgs e)
        {
            if (typedCommitItem == null)
                return;

            EnforceTypedCommitSelection("SelectionChanged");
        }

        /// <summary>
        /// Returns the union of the combo selection and the search box chips. Nulls are skipped and
        /// duplicates are dropped using the list's Contains.
        /// </summary>
        private List<object> CollectCurrentSelections()
        {
            List<object> items = new List<object>();
            if (SelectedItems != null)
                items.AddRange(SelectedItems.Cast<object>().Where(i => i != null));

            IList chipItems = searchBox?.SelectedItems;
            if (chipItems != null)
            {
                foreach (object item in chipItems)
                {
                    if (item != null && !items.Contains(item))
                        items.Add(item);
                }
            }

            return items;
        }

        /// <summary>
        /// Each of the three selection lists loses any item that is neither the committed item nor
        /// in the prior set, and then receives the committed item if it is missing. For example,
        /// prior {A}, committed C and a list holding A, B and C leaves A and C.
        /// </summary>
        private void EnforceTypedCommitSelection(string stage)
        {
            if (typedCommitItem == null)
                return;

            RemoveUnintendedChooserSelections(SelectedItems, typedCommitPriorSelection, typedCommitItem);

            IList chipItems = searchBox?.SelectedItems;
            if (chipItems != null)
                RemoveUnintendedChooserSelections(chipItems, typedCommitPriorSelection, typedCommitItem);

            // This list can be null when the behavior has no target list; every use below checks
            // for that.
            IList targetSelection = SelectedItemsBehavior.GetSelectedItems(this);
            RemoveUnintendedChooserSelections(targetSelection, typedCommitPriorSelection, typedCommitItem);

            SelectMetadataItem(typedCommitItem);

            if (targetSelection != null && !targetSelection.Contains(typedCommitItem))
                targetSelection.Add(typedCommitItem);

            if (chipItems != null && !chipItems.Contains(typedCommitItem))
                chipItems.Add(typedCommitItem);

            CanvasPropellerDiagnostics.Information(
                "[MetadataMultiselect] EnforceTypedCommit({0}) combo={1} chip={2} vm={3} committed='{4}'",
                stage,
                SelectedItems?.Count ?? -1,
                searchBox?.SelectedItems?.Count ?? -1,
                targetSelection?.Count ?? -1,
                typedCommitItem.Description);
        }

        /// <summary>
        /// The suggest provider's SearchText is preferred, and the nested TextBox is the fallback.
        /// The text is trimmed, so "  Blue " becomes "Blue". textSource only describes where the
        /// text came from, for the log.
        /// </summary>
        private string ResolveTypedSearchText(out string textSource)
        {
            SuggestProvider provider = searchBox?.AutoCompleteProvider;
            if (provider != null && !string.IsNullOrWhiteSpace(provider.SearchText))
            {
                textSource = "SuggestProvider.SearchText";
                return provider.SearchText.Trim();
            }

            TextBox nestedTextBox = searchBox?.FindChildByType<TextBox>();
            if (!string.IsNullOrWhiteSpace(nestedTextBox?.Text))
            {
                textSource = "TextBox.Text";
                return nestedTextBox.Text.Trim();
            }

            textSource = searchBox == null
                ? "searchBox=null"
                : $"SearchText/TextBox empty provider={searchBox.AutoCompleteProvider?.GetType().Name ?? "null"}";
            return null;
        }

        /// <summary>
        /// Adds the item to SelectedItems, falling back to SelectedItem when SelectedItems is null.
        /// </summary>
        private void SelectMetadataItem(IMetadataItem item)
        {
            if (item == null)
                return;

            // Contains uses the list's own equality, so an equal item already present is not added
            // a second time.
            if (SelectedItems != null)
            {
                if (!SelectedItems.Contains(item))
                {
                    SelectedItems.Add(item);
                    CanvasPropellerDiagnostics.Information(
                        "[MetadataMultiselect] SelectMetadataItem Added to SelectedItems id={0}",
                        item.Id);
                }
                else
                {
                    CanvasPropellerDiagnostics.Information(
                        "[MetadataMultiselect] SelectMetadataItem already in SelectedItems id={0}",
                        item.Id);
                }
                return;
            }

            CanvasPropellerDiagnostics.Warning(
                "[MetadataMultiselect] SelectMetadataItem SelectedItems null — falling back to SelectedItem");
            // With no multi-selection list, the single SelectedItem is replaced, so only the
            // committed item stays selected.
            SelectedItem = item;
        }

        /// <summary>
        /// Items matching the committed item or present in the prior set are kept; everything else
        /// is removed.
        /// </summary>
        private void RemoveUnintendedChooserSelections(
            IList selectedItems,
            ISet<object> previouslySelected,
            IMetadataItem committedItem)
        {
            if (selectedItems == null || committedItem == null)
                return;

            // Iterates over a copied list because removing from the list being enumerated would
            // throw.
            foreach (object item in selectedItems.Cast<object>().Where(i => i != null).ToList())
            {
                if (IsSameMetadataItem(item, committedItem))
                    continue;

                if (previouslySelected != null && previouslySelected.Contains(item))
                    continue;

                selectedItems.Remove(item);
                CanvasPropellerDiagnostics.Information(
                    "[MetadataMultiselect] removed unintended chooser selection type={0} id={1} desc='{2}'",
                    item?.GetType().Name,
                    (item as IMetadataItem)?.Id,
                    (item as IMetadataItem)?.Description);
            }
        }

        /// <summary>
        /// Items are the same when they are the same reference, or both are metadata items with
        /// equal, non-empty Ids. Two distinct items that both have Guid.Empty as Id are treated as
        /// different.
        /// </summary>
        private static bool IsSameMetadataItem(object item, IMetadataItem committedItem)
        {
            if (ReferenceEquals(item, committedItem))
                return true;

            return item is IMetadataItem metadataItem
                   && committedItem != null
                   && metadataItem.Id == committedItem.Id
                   && metadataItem.Id != Guid.Empty;
        }

        /// <summary>
        /// Both text sources read by ResolveTypedSearchText are cleared, so neither can supply
        /// stale text to the next commit.
        /// </summary>
        private void ResetSearchText()
        {
            SuggestProvider provider = searchBox?.AutoCompleteProvider;
            if (provider != null)
                provider.SearchText = string.Empty;

            TextBox nestedTextBox = searchBox?.FindChildByType<TextBox>();
            if (nestedTextBox != null)
                nestedTextBox.Text = string.Empty;
        }

        protected override void OnLostFocus(RoutedEventArgs e)
        {
            base.OnLostFocus(e);
            ResetSearchText();
        }

        /// <summary>
        /// The source must also implement non-generic IList (a List&lt;T&gt; does); otherwise
        /// nothing is added anywhere. The item is added locally only if absent and is then sent to
        /// the service.
        /// </summary>
        protected void AddNewItem(IMetadataItem item)
        {
            if (item == null || !(MetaDataItemsSource is IList list))
            {
                CanvasPropellerDiagnostics.Warning(
                    "[MetadataMultiselect] AddNewItem aborted — itemNull={0} sourceIsList={1}",
                    item == null,
                    MetaDataItemsSource is IList);
                return;
            }

            if (!list.Contains(item))
            {
                list.Add(item);
                CanvasPropellerDiagnostics.Information(
                    "[MetadataMultiselect] AddNewItem local list now count={0}",
                    list.Count);
            }

            try
            {
                // A blank list name stops the call to the service; the item then exists only in
                // the local source.
                string listName = ResolveMetadataListName();
                if (string.IsNullOrWhiteSpace(listName))
                {
                    CanvasPropellerDiagnostics.Warning(
                        "[MetadataMultiselect] AddToList skipped — list name is empty for '{0}'",
                        item.Description);
                    return;
                }

                Guid projectId = GetCurrentProjectId();
                IMapper mapper = mapperGenericProvider.Create();
                // The project id is sent in braces format ("B"). The item is mapped to its DTO
                // type and then packed into a protobuf Any.
                AddToListRequest request = new AddToListRequest
                {
                    ProjectId = projectId.ToString("B"),
                    ListName = listName,
                    MetadataItem = mapper.Map<Any>(mapper.Map(item, item.GetType(), item.GetType().GetDtoType()))
                };
                metadataService.AddToList(request);
                CanvasPropellerDiagnostics.Information(
                    "[MetadataMultiselect] AddToList OK project={0} list={1} id={2}",
                    projectId,
                    listName,
                    item.Id);
            }
            catch (Exception ex)
            {
                // Service failures are logged and not rethrown, and the locally added item stays
                // in the source.
                CanvasPropellerDiagnostics.Warning(
                    "[MetadataMultiselect] AddToList failed for '{0}' on list '{1}': {2}",
                    item.Description,
                    MetadataList,
                    ex.Message);
            }
        }

        #endregion // Metadata List It's also used to add options

        #region Events
        /// <summary>
        /// A blank new value does not erase the remembered name. Any change reloads the list.
        /// </summary>
        private static void OnMetadataListChanged(DependencyObject dependencyObject, DependencyPropertyChangedEventArgs e)
        {
            MetadataMultiselectEditor editor = dependencyObject as MetadataMultiselectEditor;
            if (e.NewValue is string metadataList && !string.IsNullOrWhiteSpace(metadataList))
                editor.rememberedMetadataList = metadataList;

            editor.RefreshList();
        }

        /// <summary>
        /// The name comes from MetadataList, then the remembered name, then the "MetadataList"
        /// parameter of an enclosing DefineLinkViewModel's UI editor. Whichever is found is
        /// remembered for later calls.
        /// </summary>
        private string ResolveMetadataListName()
        {
            if (!string.IsNullOrWhiteSpace(MetadataList))
            {
                rememberedMetadataList = MetadataList;
                return MetadataList;
            }

            if (!string.IsNullOrWhiteSpace(rememberedMetadataList))
                return rememberedMetadataList;

            DefineLinkViewModel defineLink = FindDefineLinkViewModel();
            if (defineLink?.UIEditor?.Parameters != null &&
                defineLink.UIEditor.Parameters.TryGetValue("MetadataList", out string paramList) &&
                !string.IsNullOrWhiteSpace(paramList))
            {
                rememberedMetadataList = paramList;
                return paramList;
            }

            return null;
        }

        /// <summary>
        /// Checks this control's DataContext first, then walks up the tree using the visual parent
        /// for Visuals and the logical parent otherwise. Returns the first DefineLinkViewModel
        /// DataContext it finds, or null.
        /// </summary>
        private DefineLinkViewModel FindDefineLinkViewModel()
        {
            if (this.DataContext is DefineLinkViewModel dataContextVm)
                return dataContextVm;

            DependencyObject current = this;
            while (current != null)
            {
                if (current is FrameworkElement element && element.DataContext is DefineLinkViewModel vm)
                    return vm;

                current = current is Visual
                    ? VisualTreeHelper.GetParent(current)
                    : LogicalTreeHelper.GetParent(current);
            }

            return null;
        }

        private static void OnMetadataListItemTypeNameChanged(DependencyObject dependencyObject, DependencyPropertyChangedEventArgs e)
        {
            MetadataMultiselectEditor editor = dependencyObject as MetadataMultiselectEditor;
            editor.RefreshList();
        }

        private static void OnProjectTypeNameChanged(DependencyObject dependencyObject, DependencyPropertyChangedEventArgs e)
        {
            MetadataMultiselectEditor editor = dependencyObject as MetadataMultiselectEditor;
            editor.RefreshList();
        }

        /// <summary>
        /// Reloads only when a non-empty id differs from the old value; clearing the scope back to
        /// Guid.Empty does not reload.
        /// </summary>
        private static void OnScopedProjectIdChanged(DependencyObject dependencyObject, DependencyPropertyChangedEventArgs e)
        {
            MetadataMultiselectEditor editor = dependencyObject as MetadataMultiselectEditor;
            if (editor == null) return;

            if (e.NewValue is Guid id && id != Guid.Empty && !id.Equals(e.OldValue))
                editor.RefreshList();
        }

        /// <summary>
        /// Queries the service only when the service, the list name and the item type name are all
        /// present. Otherwise an empty list is installed, but only when no items exist yet.
        /// </summary>
        private void RefreshList()
        {
            IList<IMetadataItem> existingItems = MetaDataItemsSource;
            bool canQueryMetadata = metadataService != null
                && !string.IsNullOrWhiteSpace(MetadataList)
                && !string.IsNullOrWhiteSpace(MetadataListItemTypeName);

            if (canQueryMetadata)
            {
                // All request ids are sent as strings in braces format ("B").
                string enterpriseId = userContext.EnterpriseId.ToString("B");
                string projectTypeName = ProjectTypeName;
                string metadataList = MetadataList;
                Guid projectId = GetCurrentProjectId();

                GetMetadataListResponse source = null;
                try
                {
                    source = metadataService.GetMetadataList(new GetMetadataListRequest
                    {
                        EnterpriseId = enterpriseId,
                        ProjectTypeName = projectTypeName,
                        ProjectId = projectId.ToString("B"),
                        ListName = metadataList
                    });
                }
                catch (Exception ex)
                {
                    CanvasPropellerDiagnostics.Warning(
                        "[MetadataMultiselect] RefreshList failed project={0} list={1}: {2}",
                        projectId,
                        metadataList,
                        ex.Message);
                    // When the query fails, a non-empty current list is kept so the user does not
                    // lose visible options; otherwise an empty list is installed.
                    SetMetaDataItemsSource((existingItems != null && existingItems.Count > 0) ? existingItems : new List<IMetadataItem>());
                    return;
                }

                // Type.GetType resolves only assembly-qualified names, or types in the calling
                // assembly or the core library. This check is outside the try, so an unresolved
                // name throws to the caller.
                Type itemType = Type.GetType(MetadataListItemTypeName);
                if (itemType == null)
                    throw new InvalidOperationException("The type name '" + MetadataListItemTypeName + "' is not valid.");

                IMapper mapper = mapperGenericProvider.Create();
                List<IMetadataItem> results = new List<IMetadataItem>();

                // Each entry is mapped in two steps: from the Any to whatever object the mapper
                // produces, then from that object to the configured item type. Entries that map to
                // null or fail are skipped, so one bad entry does not drop the list.
                foreach (Any listItem in source?.ListItems ?? Enumerable.Empty<Any>())
                {
                    try
                    {
                        object graphResult = mapper.Map<object>(listItem);
                        if (graphResult == null)
                            continue;

                        IMetadataItem mappedItem = mapper.Map(graphResult, graphResult.GetType(), itemType) as IMetadataItem;
                        if (mappedItem != null)
                            results.Add(mappedItem);
                    }
                    catch (Exception ex)
                    {
                        CanvasPropellerDiagnostics.Warning(
                            "[MetadataMultiselect] RefreshList skipped an item on list={0}: {1}",
                            metadataList,
                            ex.Message);
                    }
                }

                // Keep the previously visible list when the refresh returns no items.
                if (results.Count == 0 && existingItems != null && existingItems.Count > 0)
                {
                    SetMetaDataItemsSource(existingItems);
                    return;
                }

                // Logged only when the fresh results replace the list.
                CanvasPropellerDiagnostics.Information(
                    "[MetadataMultiselect] RefreshList project={0} list={1} count={2} names=[{3}]",
                    projectId,
                    metadataList,
                    results.Count,
                    string.Join(", ", results.Select(item => item?.Description)));

                SetMetaDataItemsSource(results);
                return;
            }

            if (existingItems == null || existingItems.Count == 0)
                SetMetaDataItemsSource(new List<IMetadataItem>());
        }

        /// <summary>
        /// Keeps the grid provider in step whenever the dependency property value changes,
        /// including when it is set from a binding.
        /// </summary>
        private static void OnMetaDataItemsSourceChanged(DependencyObject dependencyObject, DependencyPropertyChangedEventArgs e)
        {
            MetadataMultiselectEditor editor = dependencyObject as MetadataMultiselectEditor;
            if (editor == null)
                return;

            if (editor.ItemsSourceProvider is GridViewItemsSourceProvider provider)
                provider.ItemsSource = e.NewValue;
        }

        /// <summary>
        /// The provider is also set directly because assigning the same list instance again does
        /// not raise the property-changed callback.
        /// </summary>
        private void SetMetaDataItemsSource(IList<IMetadataItem> results)
        {
            this.MetaDataItemsSource = results;
            if (this.ItemsSourceProvider is GridViewItemsSourceProvider provider)
                provider.ItemsSource = results;
        }

        /// <summary>
        /// The type comes from MetadataListItemTypeName, or else from the first item already in the
        /// source, and it must derive from MetadataItemViewModel. It is created with its
        /// parameterless constructor and given defaults. For example, "Blue" gets ProgrammaticId
        /// "User_Blue" and Description "Blue".
        /// </summary>
        private MetadataItemViewModel CreateNewMetadataItem(string textValue)
        {
            Type itemType = null;
            if (!string.IsNullOrWhiteSpace(MetadataListItemTypeName))
                itemType = Type.GetType(MetadataListItemTypeName);

            if (itemType == null)
                itemType = MetaDataItemsSource?.OfType<object>().FirstOrDefault()?.GetType();

            if (itemType == null || !typeof(MetadataItemViewModel).IsAssignableFrom(itemType))
            {
                CanvasPropellerDiagnostics.Warning(
                    "[MetadataMultiselect] CreateNewMetadataItem failed — MetadataListItemTypeName={0} resolvedType={1} sourceFirstType={2}",
                    MetadataListItemTypeName,
                    itemType?.FullName ?? "null",
                    MetaDataItemsSource?.OfType<object>().FirstOrDefault()?.GetType().FullName ?? "null");
                return null;
            }

            MetadataItemViewModel item = Activator.CreateInstance(itemType) as MetadataItemViewModel;
            if (item == null)
            {
                CanvasPropellerDiagnostics.Warning("[MetadataMultiselect] Activator.CreateInstance returned null for {0}", itemType.FullName);
                return null;
            }

            // SetDefaults runs first, so the programmatic id and description set afterwards are
            // not overwritten by it.
            item.SetDefaults();
            item.ProgrammaticId = "User_" + textValue;
            item.Description = textValue;
            return item;
        }
        #endregion // Events


        #region Dependency Properties

        /// <summary>
        /// Each of the first three properties reloads the list on change through its callback.
        /// </summary>
        public static readonly DependencyProperty MetadataListProperty = DependencyProperty.Register(
            nameof(MetadataList), typeof(string), typeof(MetadataMultiselectEditor),
            new PropertyMetadata(new PropertyChangedCallback(OnMetadataListChanged)));

        public static readonly DependencyProperty MetadataListItemTypeNameProperty = DependencyProperty.Register(
            nameof(MetadataListItemTypeName), typeof(string), typeof(MetadataMultiselectEditor),
            new PropertyMetadata(new PropertyChangedCallback(OnMetadataListItemTypeNameChanged)));

        public static readonly DependencyProperty ProjectTypeNameProperty = DependencyProperty.Register(
            nameof(ProjectTypeName), typeof(string), typeof(MetadataMultiselectEditor),
            new PropertyMetadata(new PropertyChangedCallback(OnProjectTypeNameChanged)));

        /// <summary>
        /// Defaults to Guid.Empty, which makes GetCurrentProjectId fall back to the project
        /// contexts.
        /// </summary>
        public static readonly DependencyProperty ScopedProjectIdProperty = DependencyProperty.Register(
            nameof(ScopedProjectId), typeof(Guid), typeof(MetadataMultiselectEditor),
            new PropertyMetadata(Guid.Empty, new PropertyChangedCallback(OnScopedProjectIdChanged)));

        /// <summary>
        /// Defaults to false, so typed commits and item creation are off unless a binding or setter
        /// enables them.
        /// </summary>
        public static readonly DependencyProperty IsEditableProperty = DependencyProperty.Register(
            nameof(IsEditable), typeof(bool), typeof(MetadataMultiselectEditor),
            new PropertyMetadata(false));

        /// <summary>
        /// Starts as null. RefreshList replaces it with a list, which is empty when nothing can be
        /// queried.
        /// </summary>
        public static readonly DependencyProperty MetaDataItemsSourceProperty = DependencyProperty.Register(
            nameof(MetaDataItemsSource), typeof(IList<IMetadataItem>), typeof(MetadataMultiselectEditor),
            new PropertyMetadata(null, new PropertyChangedCallback(OnMetaDataItemsSourceChanged)));

        #endregion // Dependency Properties
    }
}
