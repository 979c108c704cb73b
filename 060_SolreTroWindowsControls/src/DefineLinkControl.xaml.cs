/*
 * Code-behind for a link-category editor that wraps a metadata multiselect editor (TypeEditor) and
 * keeps it in step with a DefineLinkViewModel. On each DataContext change it hands the view model
 * a FlushSelections callback and queues dispatcher work that fills the dropdown, binds the
 * selected items and finally marks the selection ready. The dropdown list is a deduplicated,
 * description-sorted merge of the editor's own items, the canvas-loaded items and the categories
 * already on the link. When the view model calls FlushSelections, the editor's current selection
 * is copied into SelectedTypes.
 */
using System.Collections;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using SolreTro.DataTypes;
using SolreTro.Windows.Controls.Behaviors;
using SolreTro.Windows.Controls.ViewModels;
using Telerik.Windows.Controls;
using Telerik.Windows.Data;
using Telerik.Windows.Controls.MultiColumnComboBox;

namespace SolreTro.Windows.Controls;

/// <summary>
/// Hosts metadata multiselect editor for link category assignment on a canvas connection.
/// </summary>
public partial class DefineLinkControl : UserControl
{
    /// <summary>
    /// Initializes a define-link control for editing link category selections.
    /// </summary>
    public DefineLinkControl()
    {
        this.InitializeComponent();
        this.DataContextChanged += this.OnDataContextChanged;
    }

    /// <summary>
    /// Guards RefreshMetadataListOnce; reset on every DataContext change so each new view model
    /// gets one refresh.
    /// </summary>
    private bool metadataListRefreshed;

    private void OnDataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
    {
        if (e.OldValue is DefineLinkViewModel previousViewModel)
        {
            // Detaching stops the old view model from flushing into this control after the context
            // moves on.
            previousViewModel.FlushSelections = null;
        }

        if (e.NewValue is DefineLinkViewModel viewModel)
        {
            viewModel.FlushSelections = this.FlushSelectionsToViewModel;
        }

        this.metadataListRefreshed = false;
        // The two Loaded-priority calls run in queue order before the lower-priority ContextIdle
        // call, which repeats both steps after all higher-priority dispatcher work and only then
        // calls MarkSelectionReady.
        this.Dispatcher.BeginInvoke(new Action(this.EnsureTypesLoaded), DispatcherPriority.Loaded);
        this.Dispatcher.BeginInvoke(new Action(this.EnsureTypesLoadedAndReady), DispatcherPriority.ContextIdle);
        this.Dispatcher.BeginInvoke(new Action(this.EnsureSelectedItemsBound), DispatcherPriority.Loaded);
    }

    private void OnLoaded(object sender, RoutedEventArgs e)
    {
        // Repeats the callback wiring and the loading and binding steps against whatever
        // DataContext is present when the control loads.
        if (this.DataContext is DefineLinkViewModel viewModel)
        {
            viewModel.FlushSelections = this.FlushSelectionsToViewModel;
        }

        this.EnsureTypesLoaded();
        this.EnsureSelectedItemsBound();
    }

    private void EnsureTypesLoadedAndReady()
    {
        this.EnsureTypesLoaded();
        this.EnsureSelectedItemsBound();
        if (this.DataContext is DefineLinkViewModel viewModel)
        {
            viewModel.MarkSelectionReady();
        }
    }

    private void EnsureSelectedItemsBound()
    {
        if (this.TypeEditor == null || this.DataContext is not DefineLinkViewModel viewModel)
        {
            return;
        }

        // Points the attached selected-items behavior at the view model's Value collection.
        SelectedItemsBehavior.SetSelectedItems(this.TypeEditor, viewModel.Value);
    }

    private void FlushSelectionsToViewModel()
    {
        if (this.TypeEditor == null || this.DataContext is not DefineLinkViewModel viewModel)
        {
            CanvasPropellerDiagnostics.Warning(
                "[DefineLink] FlushSelections aborted — editorNull={0} vmType={1}",
                this.TypeEditor == null,
                this.DataContext?.GetType().Name ?? "null");
            return;
        }

        // Pushes the behavior's state first, then reads the editor's SelectedItems; if that yields
        // no keyed items, the selection of the inner SearchAutoCompleteBox is used instead.
        SelectedItemsBehavior.FlushToViewModel(this.TypeEditor);

        var comboSelection = this.TypeEditor.SelectedItems as IList;
        var chipSelection = this.TypeEditor.FindChildByType<SearchAutoCompleteBox>()?.SelectedItems as IList;
        var selected = SnapshotKeyedSelections(comboSelection);
        if (selected.Count == 0)
        {
            selected = SnapshotKeyedSelections(chipSelection);
        }

        // A count of -1 in this log means the list was null.
        CanvasPropellerDiagnostics.Information(
            "[DefineLink] FlushSelections comboCount={0} chipCount={1} vmCount={2} snapshotCount={3}",
            comboSelection?.Count ?? -1,
            chipSelection?.Count ?? -1,
            viewModel.SelectedTypes.Count,
            selected.Count);

        if (selected.Count == 0)
        {
            // An empty selection clears SelectedTypes only when PersistEmptySelection is set;
            // otherwise the existing categories are kept.
            if (viewModel.PersistEmptySelection && viewModel.SelectedTypes.Count > 0)
            {
                viewModel.SelectedTypes.Clear();
            }

            return;
        }

        // Same count and every snapshot Id present means no change: snapshot {A,B} against {B,A}
        // returns here, while against {A,C} the collection is cleared and refilled as A, B.
        if (viewModel.SelectedTypes.Count == selected.Count
            && selected.All(item => viewModel.SelectedTypes.Any(existing => existing.Id == item.Id)))
        {
            CanvasPropellerDiagnostics.Information(
                "[DefineLink] FlushSelections already in sync vmCount={0}",
                viewModel.SelectedTypes.Count);
            return;
        }

        viewModel.SelectedTypes.Clear();
        foreach (var item in selected)
        {
            viewModel.SelectedTypes.Add(item);
        }

        CanvasPropellerDiagnostics.Information(
            "[DefineLink] FlushSelections afterCopy vmCount={0}",
            viewModel.SelectedTypes.Count);
    }

    private static List<IKeyedObjectBase> SnapshotKeyedSelections(IList? source)
    {
        var result = new List<IKeyedObjectBase>();
        if (source == null)
        {
            return result;
        }

        foreach (var item in source)
        {
            // Items that are not IKeyedObjectBase are dropped and only the first item per Id is
            // kept, so the snapshot has no duplicate Ids.
            if (item is IKeyedObjectBase keyed && result.All(existing => existing.Id != keyed.Id))
            {
                result.Add(keyed);
            }
        }

        return result;
    }

    private void EnsureTypesLoaded()
    {
        if (this.TypeEditor == null)
        {
            return;
        }

        this.TypeEditor.IsEditable = true;

        var viewModel = this.DataContext as DefineLinkViewModel;
        // An empty ProjectId leaves any previous ScopedProjectId in place.
        if (viewModel != null && viewModel.ProjectId != Guid.Empty)
        {
            this.TypeEditor.ScopedProjectId = viewModel.ProjectId;
        }

        // Parameters are applied before the refresh, because the refresh needs MetadataList and
        // MetadataListItemTypeName to be non-blank.
        this.ApplyEditorParameters(viewModel);
        this.RefreshMetadataListOnce();

        // The editor's current items are merged in too, so repeated calls fold the previous result
        // back in and rely on deduplication to stay stable.
        var allItems = BuildDropdownItems(
            this.TypeEditor.MetaDataItemsSource,
            viewModel?.CanvasLoadedItems,
            viewModel?.SelectedTypes);

        // An empty merge keeps the editor's existing items rather than replacing them with an
        // empty list.
        if (allItems.Count > 0)
        {
            this.TypeEditor.MetaDataItemsSource = allItems;
            this.SyncItemsSourceProvider(allItems);
            CanvasPropellerDiagnostics.Information(
                "[DefineLink] EnsureTypesLoaded project={0} merged count={1} IsEditable={2} MetadataList={3} names=[{4}]",
                this.TypeEditor.GetCurrentProjectId(),
                allItems.Count,
                this.TypeEditor.IsEditable,
                this.TypeEditor.MetadataList,
                string.Join(", ", allItems.Select(item => item.Description)));
        }
        else
        {
            CanvasPropellerDiagnostics.Warning(
                "[DefineLink] EnsureTypesLoaded — no types yet MetadataList={0}",
                this.TypeEditor.MetadataList);
        }

        viewModel?.ReselectFromLoadedMetadata(allItems);
    }

    private void ApplyEditorParameters(DefineLinkViewModel? viewModel)
    {
        if (viewModel?.UIEditor?.Parameters == null)
        {
            return;
        }

        // Each parameter is applied only when present and non-blank; missing keys leave the
        // editor's current value.
        if (viewModel.UIEditor.Parameters.TryGetValue("MetadataListItemTypeName", out var itemTypeName)
            && !string.IsNullOrWhiteSpace(itemTypeName))
        {
            this.TypeEditor.MetadataListItemTypeName = itemTypeName;
        }

        if (viewModel.UIEditor.Parameters.TryGetValue("ProjectTypeName", out var projectTypeName)
            && !string.IsNullOrWhiteSpace(projectTypeName))
        {
            this.TypeEditor.ProjectTypeName = projectTypeName;
        }

        if (viewModel.UIEditor.Parameters.TryGetValue("MetadataList", out var metadataList)
            && !string.IsNullOrWhiteSpace(metadataList))
        {
            this.TypeEditor.MetadataList = metadataList;
        }
    }

    private void RefreshMetadataListOnce()
    {
        if (this.metadataListRefreshed || string.IsNullOrWhiteSpace(this.TypeEditor.MetadataList)
            || string.IsNullOrWhiteSpace(this.TypeEditor.MetadataListItemTypeName))
        {
            return;
        }

        // Setting a dependency property to its current value raises no change, so the value is
        // cleared and set again to make the editor react to the same list name.
        this.metadataListRefreshed = true;
        var metadataList = this.TypeEditor.MetadataList;
        this.TypeEditor.ClearValue(MetadataMultiselectEditor.MetadataListProperty);
        this.TypeEditor.MetadataList = metadataList;
    }

    private static void AppendMetadataItems(
        IList<IMetadataItem> target,
        IEnumerable<IMetadataItem>? source)
    {
        if (source == null)
        {
            return;
        }

        foreach (var item in source)
        {
            if (item != null)
            {
                target.Add(item);
            }
        }
    }

    /// <summary>
    /// Merges editor, canvas-loaded, and already-selected link categories for the metadata dropdown.
    /// </summary>
    public static IList<IMetadataItem> BuildDropdownItems(
        IEnumerable<IMetadataItem>? editorItems,
        IEnumerable<IMetadataItem>? canvasLoadedItems,
        IEnumerable<IKeyedObjectBase>? selectedOnLink)
    {
        // Order matters: deduplication keeps the first match, so editor items win over
        // canvas-loaded ones, which win over the link's selected items; selected items that are
        // not IMetadataItem are skipped.
        var combined = new List<IMetadataItem>();
        AppendMetadataItems(combined, editorItems);
        AppendMetadataItems(combined, canvasLoadedItems);

        if (selectedOnLink != null)
        {
            foreach (var item in selectedOnLink)
            {
                if (item is IMetadataItem metadataItem)
                {
                    combined.Add(metadataItem);
                }
            }
        }

        return MergeAndSortMetadataItems(combined);
    }

    /// <summary>
    /// Deduplicates by Id or description and sorts items for dropdown display.
    /// </summary>
    public static IList<IMetadataItem> MergeAndSortMetadataItems(IEnumerable<IMetadataItem>? items)
    {
        var merged = new List<IMetadataItem>();
        if (items == null)
        {
            return merged;
        }

        foreach (var item in items)
        {
            // Duplicates are matched by Id or by description ignoring case, and null descriptions
            // never match. Example: {1,"Flow"}, {2,"flow"}, {1,"Other"} yields only {1,"Flow"}:
            // the second matches by description, the third by Id.
            if (item == null || merged.Any(existing =>
                    existing.Id == item.Id
                    || (existing.Description != null
                        && item.Description != null
                        && string.Equals(existing.Description, item.Description, StringComparison.CurrentCultureIgnoreCase))))
            {
                continue;
            }

            merged.Add(item);
        }

        // Null descriptions sort as empty strings, so they come first.
        return merged
            .OrderBy(item => item.Description ?? string.Empty, StringComparer.CurrentCultureIgnoreCase)
            .ToList();
    }

    private void SyncItemsSourceProvider(IEnumerable items)
    {
        // Only a GridViewItemsSourceProvider is updated; any other provider keeps its own source.
        if (this.TypeEditor.ItemsSourceProvider is GridViewItemsSourceProvider gridProvider)
        {
            gridProvider.ItemsSource = items;
        }
    }
}
