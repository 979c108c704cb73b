/*
 * Tracks which citation-report templates the user has chosen in a template tree, either in single
 * mode, where the tree's selected item is the choice, or in multi mode, where the items'
 * IsSelected flags act as check boxes. Attach subscribes to the view model and to each tree item.
 * Tree-selection and check-box changes then flow through handlers that cascade folder checks to
 * descendants, call RefreshCheckState on root items, recompute the display text and raise change
 * notifications for the derived properties. A shared isSyncingTemplateTreeSelection flag stops
 * this class's own bulk IsSelected writes from re-entering the item handler. Callers read the
 * result through GetSelectedTemplates.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Windows.Reporting.CitationReport;
using SolreTro.Windows.Reporting.ViewModels;
using SolreTro.Windows.Word.ViewModels;
using CitationEditor.Properties;

namespace CitationEditor.Utilities
{
    /// <summary>
    /// Owns the single-selection vs. multi-selection template state for the citation-report creation UI:
    /// keeps the tree-item check boxes in sync, exposes the resolved selection, and detects selection changes.
    /// </summary>
    public sealed class CitationTemplateSelectionCoordinator : INotifyPropertyChanged
    {
        /// <summary>
        /// Starts at the not-selected text so the label is valid before Attach;
        /// UpdateSelectedCitationTemplateDisplay raises a change only when new text differs from
        /// this cached value.
        /// </summary>
        private string selectedCitationTemplateDisplay = SolreTro.Windows.Reporting.Properties.Resources.TemplateNotSelected;

        /// <summary>
        /// Null until Attach; every tree walk returns early while this or its
        /// ReportTemplateTreeItems is null.
        /// </summary>
        private ReportTemplateManagementViewModel citationTemplateManagement;
        private bool allowMultipleTemplateSelection;
        /// <summary>
        /// Set around this class's own bulk or cascading IsSelected writes so
        /// TemplateTreeItem_PropertyChanged ignores them; reset in finally blocks so an exception
        /// from a setter cannot leave the item handler muted.
        /// </summary>
        private bool isSyncingTemplateTreeSelection;
        /// <summary>
        /// Single-mode choice, taken from the tree's selected item; it may be null or name a file
        /// that no longer exists, which IsValidCitationTemplate filters out.
        /// </summary>
        private FileTemplateViewModel selectedCitationTemplate;

        /// <summary>Raised when the selected template(s), the creation button text, or the allow-multiple flag change.</summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>When true, citation report templates use check boxes for multi-selection instead of tree selection.</summary>
        public bool AllowMultipleTemplateSelection
        {
            get => allowMultipleTemplateSelection;
            set
            {
                // SetProperty returns false for an unchanged value, so setting the same mode again
                // neither clears checks nor raises notifications.
                if (!SetProperty(ref allowMultipleTemplateSelection, value))
                    return;

                // Clearing runs under the sync guard, so switching modes in either direction
                // starts with no checked items.
                ClearCheckedCitationTemplates();
                SyncTreeItemCheckboxVisibility();

                // Entering multi mode carries the current tree selection over as the first check,
                // except a folder; this write is not guarded, so the item handler refreshes folder
                // states and the label.
                if (value)
                {
                    var selectedTreeItem = citationTemplateManagement?.ReportTemplateTreeItemSelected;
                    if (selectedTreeItem != null && !selectedTreeItem.Folder)
                        selectedTreeItem.IsSelected = true;
                }
                else
                {
                    // Leaving multi mode re-reads the tree selection, because
                    // selectedCitationTemplate is not updated while checks are in use.
                    UpdateSelectedCitationTemplate(citationTemplateManagement?.ReportTemplateTreeItemSelected?.FileTemplateViewModel);
                }

                UpdateSelectedCitationTemplateDisplay();
                NotifySelectionChanged();
            }
        }

        /// <summary>Display text for the selected single template or multi-select summary.</summary>
        public string SelectedCitationTemplateDisplay => selectedCitationTemplateDisplay;

        /// <summary>Whether the create-from-template button should be enabled.</summary>
        public bool CanCreateFromSelectedCitationTemplate
        {
            get
            {
                // Both branches require the template file to exist on disk, so the result can
                // change between reads without any notification.
                if (!AllowMultipleTemplateSelection)
                    return IsValidCitationTemplate(selectedCitationTemplate);

                return GetCheckedCitationTemplates().Count > 0;
            }
        }

        /// <summary>Button text that reflects the number of checked templates in multi-select mode.</summary>
        public string CreateFromTemplateButtonText
        {
            get
            {
                if (AllowMultipleTemplateSelection)
                {
                    // One checked template falls through to the plain text; only two or more use
                    // the count format, e.g. 3 checked fills the format with 3.
                    int count = GetCheckedCitationTemplates().Count;
                    if (count > 1)
                        return string.Format(Resources.ReportsManagerCreateFromTemplatesCountFormat, count);
                }

                return Resources.ReportsManagerCreateFromTemplateText;
            }
        }

        /// <summary>Hooks into the template management view model so tree-selection changes are tracked.</summary>
        public void Attach(ReportTemplateManagementViewModel viewModel)
        {
            // Unsubscribing from the previous view model first keeps a re-attach from leaving a
            // handler on the old instance.
            if (citationTemplateManagement != null)
                citationTemplateManagement.PropertyChanged -= CitationTemplateManagement_PropertyChanged;

            citationTemplateManagement = viewModel;

            if (citationTemplateManagement != null)
                citationTemplateManagement.PropertyChanged += CitationTemplateManagement_PropertyChanged;

            // Hooks the tree items and applies the current mode's check-box visibility before the
            // initial selection is read.
            AttachTemplateSelectionHandlers();
            UpdateSelectedCitationTemplate(citationTemplateManagement?.ReportTemplateTreeItemSelected?.FileTemplateViewModel);
        }

        /// <summary>Clears multi-selection state and folder check boxes.</summary>
        public void Reset()
        {
            // Through the setter this clears checks and restores single mode if multi mode was on;
            // with item handlers then detached, the following clear and null tree selection do not
            // run the item handler.
            AllowMultipleTemplateSelection = false;
            DetachTemplateSelectionHandlers();
            ClearCheckedCitationTemplates();

            if (citationTemplateManagement != null)
                citationTemplateManagement.ReportTemplateTreeItemSelected = null;

            // Clears the single-mode choice and refreshes label and notifications even if the view
            // model raised no change for the null assignment.
            UpdateSelectedCitationTemplate(null);
            AttachTemplateSelectionHandlers();
        }

        /// <summary>Returns the currently selected template(s) for building a new citation report.</summary>
        public IList<FileTemplateViewModel> GetSelectedTemplates()
        {
            // Multi mode returns a fresh list of checked, existing templates in tree order; single
            // mode returns zero or one item, never null.
            if (AllowMultipleTemplateSelection)
                return GetCheckedCitationTemplates();

            if (!IsValidCitationTemplate(selectedCitationTemplate))
                return new List<FileTemplateViewModel>();

            return new List<FileTemplateViewModel>
            {
                selectedCitationTemplate
            };
        }

        private void CitationTemplateManagement_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // In multi mode a tree selection counts as a click on that item's check box and
            // toggles it, rather than replacing the single choice.
            if (e.PropertyName == nameof(ReportTemplateManagementViewModel.ReportTemplateTreeItemSelected))
            {
                var selectedItem = citationTemplateManagement?.ReportTemplateTreeItemSelected;

                if (AllowMultipleTemplateSelection)
                {
                    ApplyMultiSelectTreeSelection(selectedItem);
                    return;
                }

                UpdateSelectedCitationTemplate(selectedItem?.FileTemplateViewModel);
                return;
            }

            // A replaced item collection needs per-item subscriptions and check-box visibility
            // applied to the new items.
            if (e.PropertyName == nameof(ReportTemplateManagementViewModel.ReportTemplateTreeItems))
                AttachTemplateSelectionHandlers();
        }

        private void ApplyMultiSelectTreeSelection(ReportTemplateTreeItem selectedItem)
        {
            // A cleared tree selection toggles nothing but still refreshes the label and button
            // state.
            if (selectedItem == null)
            {
                UpdateSelectedCitationTemplateDisplay();
                NotifySelectionChanged();
                return;
            }

            if (selectedItem.Folder)
            {
                // Guarded so the folder's toggle and the cascade do not re-enter
                // TemplateTreeItem_PropertyChanged; the cascade writes the folder's new state to
                // each descendant, e.g. unchecking a folder unchecks every file beneath it.
                isSyncingTemplateTreeSelection = true;
                try
                {
                    selectedItem.IsSelected = !selectedItem.IsSelected;
                    ApplyFolderSelectionToDescendants(selectedItem, selectedItem.IsSelected);
                }
                finally
                {
                    isSyncingTemplateTreeSelection = false;
                }
            }
            else
            {
                // This toggle is not guarded, so TemplateTreeItem_PropertyChanged runs for it as
                // well as the refresh below.
                selectedItem.IsSelected = !selectedItem.IsSelected;
            }

            RefreshFolderCheckStates();
            UpdateSelectedCitationTemplateDisplay();
            NotifySelectionChanged();
        }

        private void TemplateTreeItem_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Changes made while the guard is set come from this class's own cascades or clears
            // and are skipped.
            if (e.PropertyName != nameof(ReportTemplateTreeItem.IsSelected) || isSyncingTemplateTreeSelection)
                return;

            if (!(sender is ReportTemplateTreeItem item))
                return;

            // A folder's check box applies to its subtree; the cascade is guarded so each
            // descendant does not repeat the refresh below.
            if (item.Folder)
            {
                isSyncingTemplateTreeSelection = true;
                try
                {
                    ApplyFolderSelectionToDescendants(item, item.IsSelected);
                }
                finally
                {
                    isSyncingTemplateTreeSelection = false;
                }
            }

            // Runs after each accepted change, file items included, before the label and
            // notifications update.
            RefreshFolderCheckStates();
            UpdateSelectedCitationTemplateDisplay();
            NotifySelectionChanged();
        }

        private void RefreshFolderCheckStates()
        {
            if (citationTemplateManagement?.ReportTemplateTreeItems == null)
                return;

            foreach (var rootItem in citationTemplateManagement.ReportTemplateTreeItems)
                rootItem.RefreshCheckState();
        }

        private void SyncTreeItemCheckboxVisibility()
        {
            if (citationTemplateManagement?.ReportTemplateTreeItems == null)
                return;

            bool showCheckboxes = AllowMultipleTemplateSelection;
            foreach (var item in citationTemplateManagement.ReportTemplateTreeItems)
                SyncTreeItemCheckboxVisibilityRecursive(item, showCheckboxes);
        }

        private void SyncTreeItemCheckboxVisibilityRecursive(ReportTemplateTreeItem item, bool showCheckboxes)
        {
            if (item == null)
                return;

            // Folders and files alike get the same visibility, followed by RefreshCheckState on
            // that node.
            item.ShowMultiSelectCheckbox = showCheckboxes;
            item.RefreshCheckState();

            if (item.ChildReportTemplateTreeItems == null)
                return;

            foreach (var child in item.ChildReportTemplateTreeItems)
                SyncTreeItemCheckboxVisibilityRecursive(child, showCheckboxes);
        }

        /// <summary>
        /// Depth-first: each child takes the given state and subfolders recurse, so the whole
        /// subtree ends up matching.
        /// </summary>
        private void ApplyFolderSelectionToDescendants(ReportTemplateTreeItem folder, bool isSelected)
        {
            if (folder?.ChildReportTemplateTreeItems == null)
                return;

            foreach (var child in folder.ChildReportTemplateTreeItems)
            {
                child.IsSelected = isSelected;

                if (child.Folder)
                    ApplyFolderSelectionToDescendants(child, isSelected);
            }
        }

        private void AttachTemplateSelectionHandlers()
        {
            // Detaching first means each current item holds this handler at most once, even when
            // called again for the same collection.
            DetachTemplateSelectionHandlers();

            if (citationTemplateManagement?.ReportTemplateTreeItems == null)
                return;

            foreach (var item in citationTemplateManagement.ReportTemplateTreeItems)
                AttachTemplateSelectionHandler(item);

            // Re-applies visibility and calls RefreshCheckState on every node after subscribing.
            SyncTreeItemCheckboxVisibility();
        }

        private void AttachTemplateSelectionHandler(ReportTemplateTreeItem item)
        {
            if (item == null)
                return;

            item.ShowMultiSelectCheckbox = AllowMultipleTemplateSelection;
            item.PropertyChanged += TemplateTreeItem_PropertyChanged;

            if (item.ChildReportTemplateTreeItems == null)
                return;

            foreach (var child in item.ChildReportTemplateTreeItems)
                AttachTemplateSelectionHandler(child);
        }

        private void DetachTemplateSelectionHandlers()
        {
            if (citationTemplateManagement?.ReportTemplateTreeItems == null)
                return;

            foreach (var item in citationTemplateManagement.ReportTemplateTreeItems)
                DetachTemplateSelectionHandler(item);
        }

        private void DetachTemplateSelectionHandler(ReportTemplateTreeItem item)
        {
            if (item == null)
                return;

            item.PropertyChanged -= TemplateTreeItem_PropertyChanged;

            if (item.ChildReportTemplateTreeItems == null)
                return;

            foreach (var child in item.ChildReportTemplateTreeItems)
                DetachTemplateSelectionHandler(child);
        }

        private void ClearCheckedCitationTemplates()
        {
            if (citationTemplateManagement?.ReportTemplateTreeItems == null)
                return;

            // Guarded so clearing neither cascades through folders nor refreshes and notifies once
            // per item; callers refresh afterwards.
            isSyncingTemplateTreeSelection = true;
            try
            {
                foreach (var item in citationTemplateManagement.ReportTemplateTreeItems)
                    ClearCheckedCitationTemplate(item);
            }
            finally
            {
                isSyncingTemplateTreeSelection = false;
            }
        }

        private void ClearCheckedCitationTemplate(ReportTemplateTreeItem item)
        {
            if (item == null)
                return;

            item.IsSelected = false;

            if (item.ChildReportTemplateTreeItems == null)
                return;

            foreach (var child in item.ChildReportTemplateTreeItems)
                ClearCheckedCitationTemplate(child);
        }

        private IList<FileTemplateViewModel> GetCheckedCitationTemplates()
        {
            var templates = new List<FileTemplateViewModel>();
            if (citationTemplateManagement?.ReportTemplateTreeItems == null)
                return templates;

            foreach (var item in citationTemplateManagement.ReportTemplateTreeItems)
                CollectCheckedCitationTemplates(item, templates);

            return templates;
        }

        private void CollectCheckedCitationTemplates(ReportTemplateTreeItem item, IList<FileTemplateViewModel> templates)
        {
            if (item == null)
                return;

            // Folders are never returned, and a checked file counts only if
            // IsValidCitationTemplate accepts it, so checking a missing file leaves the count
            // unchanged.
            if (!item.Folder && item.IsSelected && IsValidCitationTemplate(item.FileTemplateViewModel))
                templates.Add(item.FileTemplateViewModel);

            if (item.ChildReportTemplateTreeItems == null)
                return;

            foreach (var child in item.ChildReportTemplateTreeItems)
                CollectCheckedCitationTemplates(child, templates);
        }

        private void UpdateSelectedCitationTemplate(FileTemplateViewModel template)
        {
            selectedCitationTemplate = template;
            UpdateSelectedCitationTemplateDisplay();
            NotifySelectionChanged();
        }

        private void UpdateSelectedCitationTemplateDisplay()
        {
            string displayText;
            // Text follows the checked count: 0 gives the not-selected text, 1 that template's
            // file name, 2 or more the count format.
            if (AllowMultipleTemplateSelection)
            {
                var checkedTemplates = GetCheckedCitationTemplates();
                if (checkedTemplates.Count == 0)
                    displayText = SolreTro.Windows.Reporting.Properties.Resources.TemplateNotSelected;
                else if (checkedTemplates.Count == 1)
                    displayText = checkedTemplates[0].FileName;
                else
                    displayText = string.Format(Resources.ReportsManagerSelectedTemplatesCountFormat, checkedTemplates.Count);
            }
            else
            {
                // Single mode shows the file name whether or not the file exists; only
                // CanCreateFromSelectedCitationTemplate checks the disk.
                displayText = selectedCitationTemplate?.FileName ?? SolreTro.Windows.Reporting.Properties.Resources.TemplateNotSelected;
            }

            if (selectedCitationTemplateDisplay != displayText)
            {
                selectedCitationTemplateDisplay = displayText;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(SelectedCitationTemplateDisplay)));
            }
        }

        private void NotifySelectionChanged()
        {
            // Both properties are computed on read with no stored value to compare, so they are
            // announced on every selection change.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(CanCreateFromSelectedCitationTemplate)));
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(CreateFromTemplateButtonText)));
        }

        private bool IsValidCitationTemplate(FileTemplateViewModel template)
        {
            // Null templates, blank paths and files absent from disk are rejected; File.Exists
            // makes each call touch the file system.
            return template != null && !string.IsNullOrWhiteSpace(template.FilePath) && File.Exists(template.FilePath);
        }

        private bool SetProperty<T>(ref T field, T value)
        {
            // Object Equals compares the boxed values, so writing false over false counts as no
            // change.
            if (Equals(field, value))
                return false;

            field = value;
            // The notification always names AllowMultipleTemplateSelection, so this helper fits
            // only that property.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(AllowMultipleTemplateSelection)));
            return true;
        }
    }
}
