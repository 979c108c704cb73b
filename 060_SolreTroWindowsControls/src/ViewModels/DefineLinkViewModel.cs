/*
 * Holds the state of a link definition dialog: the types a user may choose from, the types chosen,
 * and display text taken from a workflow context with fallbacks. Selections passed in before the
 * dialog opens are remembered by Id, so that once metadata is loaded ReselectFromLoadedMetadata
 * can swap them for the loaded instances. SuppressSelectionApply is true only while that swap
 * rewrites SelectedTypes. GetSelectedTypes runs the FlushSelections callback before copying the
 * result.
 */
using SolreTro.DataTypes;
using SolreTro.Windows.Controls.Workflows;
using System.Collections.ObjectModel;
using System.Collections;
using SolreTro.DataTypes.ViewModel;

namespace SolreTro.Windows.Controls.ViewModels
{
    public class DefineLinkViewModel : ViewModelBase
    {
        /// <summary>
        /// Ids and objects of the selections given to IncludeCurrentSelections. Empty Ids stay out
        /// of the set, but their objects are still stored.
        /// </summary>
        private readonly HashSet<Guid> initialSelectionIds;
        private readonly List<IKeyedObjectBase> initialSelectionObjects;

        public DefineLinkViewModel(DefineLinkWorkflowContext context)
        {
            // A null context, or blank text, falls back to the fixed defaults. A null context also
            // gives an empty type list, an editor from CanvasLinkUiMetadata and an empty
            // ProjectId.
            Title = string.IsNullOrWhiteSpace(context?.Title) ? "Define Link" : context.Title;
            FieldLabel = string.IsNullOrWhiteSpace(context?.FieldLabel) ? "Type" : context.FieldLabel;
            Watermark = string.IsNullOrWhiteSpace(context?.Watermark) ? "Undefined" : context.Watermark;
            AvailableTypes = new ObservableCollection<IKeyedObjectBase>(context?.AvailableTypes ?? Enumerable.Empty<IKeyedObjectBase>());
            SelectedTypes = new ObservableCollection<IKeyedObjectBase>();
            UIEditor = context?.UIEditor ?? CanvasLinkUiMetadata.CreateEditor(null);
            ProjectId = context?.ProjectId ?? Guid.Empty;
            // Only available types that also implement IMetadataItem reach this list. It is a
            // copy, so it is rebuilt after AvailableTypes changes.
            MetaDataItemsSource = AvailableTypes.OfType<IMetadataItem>().ToList();
            CanvasLoadedItems = new List<IMetadataItem>();
            initialSelectionIds = new HashSet<Guid>();
            initialSelectionObjects = new List<IKeyedObjectBase>();
        }

        public bool PersistEmptySelection { get; set; }
        public bool SuppressSelectionApply { get; private set; }
        public bool IsSelectionReady { get; private set; }

        public void IncludeCurrentSelections(IEnumerable<IKeyedObjectBase>? selections)
        {
            if (selections is null)
            {
                return;
            }

            // Nulls are skipped. Each selection is added at most once by Id to the remembered
            // objects, the available types and the selected types, so repeated calls do not
            // duplicate entries.
            foreach (var selection in selections)
            {
                if (selection is null)
                {
                    continue;
                }

                if (selection.Id != Guid.Empty)
                {
                    initialSelectionIds.Add(selection.Id);
                }

                if (!initialSelectionObjects.Any(item => item.Id == selection.Id))
                {
                    initialSelectionObjects.Add(selection);
                }

                if (!AvailableTypes.Any(item => item.Id == selection.Id))
                {
                    AvailableTypes.Add(selection);
                }

                if (SelectedTypes.All(item => item.Id != selection.Id))
                {
                    SelectedTypes.Add(selection);
                }
            }

            MetaDataItemsSource = AvailableTypes.OfType<IMetadataItem>().ToList();
        }

        /// <summary>
        /// Builds the new selection from loaded items whose Id was remembered, then appends
        /// remembered objects that have no loaded match. For example, remembered A and B with only
        /// A loaded gives the loaded A followed by the original B.
        /// </summary>
        public void ReselectFromLoadedMetadata(IEnumerable<IMetadataItem> loadedItems)
        {
            var selected = new List<IKeyedObjectBase>();

            foreach (var item in loadedItems ?? Enumerable.Empty<IMetadataItem>())
            {
                if (item is not null &&
                    item.Id != Guid.Empty &&
                    initialSelectionIds.Contains(item.Id) &&
                    selected.All(existing => existing.Id != item.Id))
                {
                    selected.Add(item);
                }
            }

            foreach (var initial in initialSelectionObjects)
            {
                if (initial is not null && selected.All(existing => existing.Id != initial.Id))
                {
                    selected.Add(initial);
                }
            }

            // The flag is raised around the rewrite so handlers of SelectedTypes changes can tell
            // it apart from user edits. The finally block lowers it even if an add throws.
            SuppressSelectionApply = true;
            try
            {
                SelectedTypes.Clear();
                foreach (var item in selected)
                {
                    SelectedTypes.Add(item);
                }
            }
            finally
            {
                SuppressSelectionApply = false;
            }
        }

        public void MarkSelectionReady()
        {
            IsSelectionReady = true;
        }

        public Action? FlushSelections { get; set; }
        public string Title { get; }
        public string FieldLabel { get; }
        public string Watermark { get; }
        public string Name => FieldLabel;
        public string WatermarkText => Watermark;
        public bool IsReadOnly => false;
        public IUIEditor UIEditor { get; }
        public Guid ProjectId { get; }
        public IList Value => SelectedTypes;
        public IList<IMetadataItem> MetaDataItemsSource { get; private set; }
        public IList<IMetadataItem> CanvasLoadedItems { get; private set; }
        public void SetCanvasLoadedItems(IEnumerable<IMetadataItem>? items)
        {
            // Null entries are dropped, and a null argument gives an empty list.
            CanvasLoadedItems = items?.Where(item => item is not null).ToList() ?? new List<IMetadataItem>();
        }
        public ObservableCollection<IKeyedObjectBase> AvailableTypes { get; }
        public ObservableCollection<IKeyedObjectBase> SelectedTypes { get; }
        public IList<IKeyedObjectBase> GetSelectedTypes()
        {
            // Runs the caller-supplied callback first, so pending selections can reach
            // SelectedTypes before the copy is taken.
            FlushSelections?.Invoke();
            return SelectedTypes.OfType<IKeyedObjectBase>().ToList();
        }
    }
}
