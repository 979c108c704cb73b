/*
 * Turns file system watching on report template folder view models on and off, for two
 * collections: citation and snippets. Selecting the tab named "TemplateTab" starts watching and
 * any other selection stops it. Starting keeps the storage, subscribes to each collection once
 * through a weak event, and then prepares and starts every folder. The collection handlers prepare
 * added folders and stop removed ones, using the kept storage. Stopping leaves the subscriptions
 * in place, so folders added while another tab is shown are still prepared.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Windows;
using Telerik.Windows.Controls;
using SolreTro.Windows.Reporting.ViewModels;

namespace CitationEditor.Ribbon
{
    /// <summary>
    /// Watches the User Options Templates tab (report types) for template collection changes and file system watching.
    /// </summary>
    internal sealed class UserOptionsTemplateTabWatcher
    {
        /// <summary>
        /// Optional callback run after every snippet collection change, whatever its action.
        /// </summary>
        private readonly Action? onSnippetsCollectionChanged;
        /// <summary>
        /// Storage from the most recent StartWatching call, read later by the collection handlers.
        /// StopWatching does not clear it.
        /// </summary>
        private IWordEnvironmentManagerStorage? storage;
        /// <summary>
        /// Set once and never cleared, so later StartWatching calls skip subscribing for the
        /// citation collection.
        /// </summary>
        private bool isCitationWatched;
        private bool isSnippetsWatched;

        public UserOptionsTemplateTabWatcher(Action? onSnippetsCollectionChanged = null)
        {
            this.onSnippetsCollectionChanged = onSnippetsCollectionChanged;
        }

        /// <summary>
        /// A tab item named "TemplateTab" starts watching. A null item, a non-tab item or a tab
        /// with any other name stops it.
        /// </summary>
        public void HandleSelectionChanged(object? selectedItem, IWordEnvironmentManagerStorage? storage)
        {
            if (selectedItem is RadTabItem tabItem && tabItem.Name == "TemplateTab")
                StartWatching(storage);
            else
                StopWatching(storage);
        }

        /// <summary>
        /// This uses the storage passed in, not the kept field. If the storage or any link in the
        /// chain is null, that collection is skipped.
        /// </summary>
        public void StopWatching(IWordEnvironmentManagerStorage? storage)
        {
            // Do not unsubscribe from collection changed events: the backstage may be switching to another
            // tab (e.g. Other Tools) whose content hasn't been created yet, so the ScrollViewer may not be
            // in the visual tree yet. Unsubscribing would mean we never get CollectionChanged when the new
            // content is created, so we'd miss SetFolderCounts/StartFileSystemWatcher for the new folders.

            var reportTemplateFolderViewModelsCitation = storage?.CiteReportEnvironmentViewModel?.ReportTemplateManagementViewModelCitation?.ReportTemplateFolderViewModels;
            if (reportTemplateFolderViewModelsCitation != null)
            {
                foreach (var reportTemplateFolder in reportTemplateFolderViewModelsCitation)
                {
                    reportTemplateFolder.StopFileSystemWatcher();
                }
            }

            var reportTemplateFolderViewModelsSnippets = storage?.CiteReportEnvironmentViewModel?.ReportTemplateManagementViewModelSnippets?.ReportTemplateFolderViewModels;
            if (reportTemplateFolderViewModelsSnippets != null)
            {
                foreach (var reportTemplateFolder in reportTemplateFolderViewModelsSnippets)
                {
                    reportTemplateFolder.StopFileSystemWatcher();
                }
            }
        }

        private void StartWatching(IWordEnvironmentManagerStorage? storage)
        {
            // Stored before the null checks, so the handlers always see the latest storage, even
            // when it is null.
            this.storage = storage;

            var reportTemplateFolderViewModelsCitation = storage?.CiteReportEnvironmentViewModel?.ReportTemplateManagementViewModelCitation?.ReportTemplateFolderViewModels;
            if (reportTemplateFolderViewModelsCitation != null)
            {
                if (!isCitationWatched)
                {
                    // The weak event keeps the collection from holding this watcher alive through
                    // the handler.
                    WeakEventManager<ObservableCollection<ReportTemplateFolderViewModel>, NotifyCollectionChangedEventArgs>.AddHandler(
                        reportTemplateFolderViewModelsCitation,
                        nameof(ObservableCollection<ReportTemplateFolderViewModel>.CollectionChanged),
                        Items_CollectionChangedTemplate);
                    isCitationWatched = true;
                }

                // The collection was found non-null through this same chain, so the chain's links
                // are not null here.
                var rptMgmtVmCitation = storage!.CiteReportEnvironmentViewModel!.ReportTemplateManagementViewModelCitation;
                // This repeats for folders prepared on earlier selections, so each visit to the
                // tab reapplies extensions, recounts and restarts the watchers.
                foreach (var reportTemplateFolder in reportTemplateFolderViewModelsCitation)
                {
                    reportTemplateFolder.FileAllowedExtensions = rptMgmtVmCitation?.FileAllowedExtensions;
                    reportTemplateFolder.SetFolderCounts();
                    reportTemplateFolder.StartFileSystemWatcher();
                }
            }

            var reportTemplateFolderViewModelsSnippets = storage?.CiteReportEnvironmentViewModel?.ReportTemplateManagementViewModelSnippets?.ReportTemplateFolderViewModels;
            if (reportTemplateFolderViewModelsSnippets != null)
            {
                if (!isSnippetsWatched)
                {
                    WeakEventManager<ObservableCollection<ReportTemplateFolderViewModel>, NotifyCollectionChangedEventArgs>.AddHandler(
                        reportTemplateFolderViewModelsSnippets,
                        nameof(ObservableCollection<ReportTemplateFolderViewModel>.CollectionChanged),
                        Items_CollectionChangedSnippet);
                    isSnippetsWatched = true;
                }

                var rptMgmtVmSnippets = storage!.CiteReportEnvironmentViewModel!.ReportTemplateManagementViewModelSnippets;
                foreach (var reportTemplateFolder in reportTemplateFolderViewModelsSnippets)
                {
                    reportTemplateFolder.FileAllowedExtensions = rptMgmtVmSnippets?.FileAllowedExtensions;
                    reportTemplateFolder.SetFolderCounts();
                    reportTemplateFolder.StartFileSystemWatcher();
                }
            }
        }

        /// <summary>
        /// Only Add and Remove are handled; Replace, Move and Reset fall through and change
        /// nothing. Because the subscription outlives StopWatching, folders added on any tab start
        /// watching straight away.
        /// </summary>
        private void Items_CollectionChangedTemplate(object? sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.Action == NotifyCollectionChangedAction.Add)
            {
                var rptMgmtVm = storage?.CiteReportEnvironmentViewModel?.ReportTemplateManagementViewModelCitation;
                // For an Add action NewItems is filled, which the null-forgiving operator relies
                // on.
                foreach (var item in e.NewItems!)
                {
                    if (item is ReportTemplateFolderViewModel reportTemplateFolder)
                    {
                        reportTemplateFolder.FileAllowedExtensions = rptMgmtVm?.FileAllowedExtensions;
                        reportTemplateFolder.SetFolderCounts();
                        reportTemplateFolder.StartFileSystemWatcher();
                    }
                }
            }
            else if (e.Action == NotifyCollectionChangedAction.Remove)
            {
                foreach (var item in e.OldItems!)
                {
                    if (item is ReportTemplateFolderViewModel reportTemplateFolder)
                    {
                        reportTemplateFolder.StopFileSystemWatcher();
                    }
                }
            }
        }

        /// <summary>
        /// Same steps as the citation handler, but it takes extensions from the snippets management
        /// view model.
        /// </summary>
        private void Items_CollectionChangedSnippet(object? sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.Action == NotifyCollectionChangedAction.Add)
            {
                var rptMgmtVm = storage?.CiteReportEnvironmentViewModel?.ReportTemplateManagementViewModelSnippets;
                foreach (var item in e.NewItems!)
                {
                    if (item is ReportTemplateFolderViewModel reportTemplateFolder)
                    {
                        reportTemplateFolder.FileAllowedExtensions = rptMgmtVm?.FileAllowedExtensions;
                        reportTemplateFolder.SetFolderCounts();
                        reportTemplateFolder.StartFileSystemWatcher();
                    }
                }
            }
            else if (e.Action == NotifyCollectionChangedAction.Remove)
            {
                foreach (var item in e.OldItems!)
                {
                    if (item is ReportTemplateFolderViewModel reportTemplateFolder)
                    {
                        reportTemplateFolder.StopFileSystemWatcher();
                    }
                }
            }

            // This is invoked for every action, including the ones ignored above.
            onSnippetsCollectionChanged?.Invoke();
        }
    }
}
