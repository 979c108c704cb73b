/*
 * Tracks unsaved changes to the bibliography, schedules bibliography drift refreshes, and wires a
 * loaded or switched RadDocument into this view model. Collection changes on the bibliographic
 * sources hook a property-change handler onto each added source and its PersonBusiness. Any
 * property change marks the document changed. Most changes also ask bibliographicSourceSyncUtility
 * for a drift refresh, unless a load, read-only or blocked state suppresses it.
 * suppressCitationRefreshDuringLoad is raised while a switched report is being set up, so
 * refreshes fired during that window are dropped. Other members remove a person or business
 * everywhere it is stored, and push sources into the RadDocument.
 */
using SolreTro.DataTypes.ViewModel;
using SolreTro.Entities;
using SolreTro.Entities.ViewModel;
using SolreTro.IO.Diagnostics;
using SolreTro.OpenXml.Office.Word.TelerikExtension;
using SolreTro.Windows.Documents.Dialogs;
using SolreTro.Windows.Documents.ViewModels;
using SolreTro.Windows.Reporting.CitationReport;
using SolreTro.Windows.Word.ViewModels;
using CitationEditor.Mapping.Extensions;
using CitationEditor.Ribbon;
using CitationEditor.Utilities;
using Telerik.Windows.Documents.Model;
using Telerik.Windows.Documents.Model.BibliographicReferences;
using System.Linq;
using System;
using System.Collections.Specialized;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows;
using Path = System.IO.Path;

namespace CitationEditor.ViewModels;

public partial class MainWindowViewModel : ViewModelBase, IReportLoadHost, IGlobalSupportingDocumentSearchContext, IUserOptionsHost, IReportSwitchHost
{
    /// <summary>
    /// Handles the source collection's change events. It subscribes new items for dirty tracking,
    /// then picks which kind of drift refresh to request from the change action.
    /// </summary>
    private void BibliographicSources_CollectionChangedForDirtyFlag(object sender, NotifyCollectionChangedEventArgs e)
    {
        // Every property change marks the document changed. TimesCited and ParentTimesCited
        // changes stop there and request no drift refresh, because citation counts alone do not
        // alter bibliography content.
        void OnReportDataChange(object s, PropertyChangedEventArgs args)
        {
            CiteReportUtility?.TrySetDocumentChanged(true);
            if (IsCitationCountPropertyChange(args?.PropertyName))
            {
                return;
            }

            RefreshReportsManagerDriftStatus(rewriteLiveLinkDocuments: false);
        }

        // Only an ObservableCollection of BibliographicSourceViewModel is handled; any other
        // sender is ignored entirely.
        if (sender is not ObservableCollection<BibliographicSourceViewModel> sources)
        {
            return;
        }

        // Only items in NewItems are hooked here. Each hookup is also recorded in
        // reportDataChangeSubscriptions as an (object, handler) pair.
        if (e.NewItems != null)
        {
            foreach (BibliographicSourceViewModel item in e.NewItems)
            {
                if (item is INotifyPropertyChanged notifyingSource)
                {
                    notifyingSource.PropertyChanged += OnReportDataChange;
                    reportDataChangeSubscriptions.Add((notifyingSource, OnReportDataChange));
                }

                // The linked PersonBusiness gets the same handler, so edits to a linked person or
                // business also mark the document changed. A null item or null PersonBusiness is
                // skipped.
                if (item?.PersonBusiness is INotifyPropertyChanged notifyingPersonBusiness)
                {
                    notifyingPersonBusiness.PropertyChanged += OnReportDataChange;
                    reportDataChangeSubscriptions.Add((notifyingPersonBusiness, OnReportDataChange));
                }
            }
        }

        // For Reset, NewItems is null, and for Remove it holds no added items, so the whole
        // current collection is passed to SubscribeToReportDataChangesForDirtyFlag instead.
        if (e.Action is NotifyCollectionChangedAction.Reset or NotifyCollectionChangedAction.Remove)
        {
            SubscribeToReportDataChangesForDirtyFlag(sources);
        }

        // Remove and Reset ask for live-link documents to be rewritten. Add and Move only request
        // the additive acknowledgement, and Replace requests no refresh. Example: adding one
        // source raises Add, so rewriteLiveLinkDocuments is false.
        if (e.Action == NotifyCollectionChangedAction.Remove || e.Action == NotifyCollectionChangedAction.Reset)
        {
            RefreshReportsManagerDriftStatus(rewriteLiveLinkDocuments: true);
        }
        else if (e.Action != NotifyCollectionChangedAction.Replace)
        {
            RefreshReportsManagerDriftStatus(rewriteLiveLinkDocuments: false);
        }
    }

    /// <summary>
    /// Chooses between a full status refresh with live-link sync and an additive acknowledgement.
    /// Both are scheduled, not run inline, and both are skipped under any suppression.
    /// </summary>
    private void RefreshReportsManagerDriftStatus(bool rewriteLiveLinkDocuments)
    {
        CiteOperationPhaseTiming.Log("BibliographyChange", $"RefreshDrift rewrite={rewriteLiveLinkDocuments} suppressAck={suppressBibliographyAcknowledgementCount}");

        // A count above zero means at least one caller is suppressing acknowledgements. The call
        // is still logged first, so suppressed requests remain visible in timing output.
        if (suppressBibliographyAcknowledgementCount > 0)
        {
            return;
        }

        // These are the same four conditions that ShouldSuppressLiveLinkAutoSync exposes. Nothing
        // is scheduled during a load, a skipped refresh for this open, blocked package edits, or
        // read-only loading.
        if (suppressCitationRefreshDuringLoad || skipCitationFieldRefreshForCurrentOpen || citationPackageEditsBlocked || LoadBehavior == ReportLoadBehavior.ReadOnly)
        {
            return;
        }

        if (rewriteLiveLinkDocuments)
        {
            bibliographicSourceSyncUtility.ScheduleBibliographyChangeStatusRefreshAndLiveLinkSync();
        }
        else
        {
            bibliographicSourceSyncUtility.ScheduleAdditiveBibliographyChangeAcknowledgement();
        }
    }


    /// <summary>
    /// Uses an exact, case-sensitive match against the two citation-count property names; a null
    /// name returns false.
    /// </summary>
    private bool IsCitationCountPropertyChange(string propertyName)
    {
        return string.Equals(propertyName, nameof(BibliographicSourceViewModel.TimesCited), StringComparison.Ordinal)
            || string.Equals(propertyName, nameof(BibliographicSourceViewModel.ParentTimesCited), StringComparison.Ordinal);
    }

    internal bool ShouldSuppressLiveLinkAutoSync => suppressCitationRefreshDuringLoad || skipCitationFieldRefreshForCurrentOpen || citationPackageEditsBlocked || LoadBehavior == ReportLoadBehavior.ReadOnly;

    /// <summary>
    /// Vetoes a bibliographic-sources property change when the document viewer has unsaved changes
    /// and the user cancels the pending-changes dialog. With non-cancelable args, the dialog can
    /// still appear, but nothing is blocked.
    /// </summary>
    private void BibliographicSourcesViewModel_PropertyChanging(object sender, PropertyChangingEventArgs e)
    {
        if (CheckForDocumentViewerLoadFileChanges())
        {
            if (e is CancelablePropertyChangingEventArgs cancelableArgs)
            {
                cancelableArgs.Handled = true;
            }
        }
    }
    /// <summary>
    /// Counts the sources whose PersonBusiness has the same Id, comparing by Id rather than by
    /// reference. It returns 0 when the person or the source list is null.
    /// </summary>
    private int GetLinkedSupportingDocumentCount(IPersonBusiness personBusiness, object parameter)
    {
        if (personBusiness == null || bibliographicSourcesViewModel?.BibliographicSources == null)
        {
            return 0;
        }

        Guid personBusinessId = personBusiness.Id;

        return bibliographicSourcesViewModel.BibliographicSources
            .Count(source =>
                source.PersonBusiness != null &&
                source.PersonBusiness.Id == personBusinessId);
    }

    /// <summary>
    /// Removes a person or business from every place that holds it, in this order: linked sources,
    /// the local list, investigation entities, investigation storage and the serialized source
    /// storages. Finally it marks the document changed.
    /// </summary>
    private void RemovePersonBusinessFromCitationReport(IPersonBusiness personBusiness)
    {
        if (personBusiness == null ||
            bibliographicSourcesViewModel?.BibliographicSources == null)
        {
            return;
        }

        Guid personBusinessId = personBusiness.Id;

        // The matches are copied with ToList before the sources are mutated, so the loop never
        // changes the sequence it is enumerating.
        List<BibliographicSourceViewModel> affectedSources = bibliographicSourcesViewModel.BibliographicSources
            .Where(source =>
                source.PersonBusiness != null &&
                source.PersonBusiness.Id == personBusinessId)
            .ToList();

        foreach (BibliographicSourceViewModel source in affectedSources)
        {
            source.PersonBusiness = null;
            source.PersonBusinessLink = null;
        }

        // Matches are collected by Id before removal, because removing from PersonBusinesses while
        // enumerating it would invalidate the enumeration.
        List<IPersonBusiness> localPersonBusinesses = bibliographicSourcesViewModel.PersonBusinesses
            .Where(item => item.Id == personBusinessId)
            .ToList();

        foreach (IPersonBusiness localPersonBusiness in localPersonBusinesses)
        {
            bibliographicSourcesViewModel.PersonBusinesses.Remove(localPersonBusiness);
        }

        if (InvestigationProjectViewModel?.Entities != null)
        {
            List<EntityViewModel> investigationEntities = InvestigationProjectViewModel.Entities
                .Where(entity => entity is IPersonBusiness pb && pb.Id == personBusinessId)
                .ToList();

            foreach (EntityViewModel entity in investigationEntities)
            {
                InvestigationProjectViewModel.Entities.Remove(entity);
            }
        }

        CitationReportFileData?.InvestigationStorage?.RemovePersonBusinessFromStorage(personBusiness);

        // The storage DTO list is rebuilt from the now-unlinked sources, so the saved file drops
        // the link too. This happens only when a storage list already exists.
        if (CitationReportFileData?.BibliographicSourceStorages != null)
        {
            if (bibliographicSourcesViewModel?.BibliographicSources != null)
            {
                CitationReportFileData.BibliographicSourceStorages =
                    SolreTro.Windows.Reporting.Mapping.Extensions.BibliographicSourceMappingExtensions.ToDtoList(bibliographicSourcesViewModel.BibliographicSources);
            }
        }

        CiteReportUtility?.TrySetDocumentChanged(true);
    }
    /// <summary>
    /// Returns true only when the viewer's loaded file changed and the dialog result is false. A
    /// dialog closed with a null result, or confirmed, returns false, and the caller proceeds.
    /// </summary>
    public bool CheckForDocumentViewerLoadFileChanges()
    {
        if (DocumentViewer?.LoadedFileChanged == true)
        {
            DocumentViewerPendingChangesViewModel pendingChangeModel = new DocumentViewerPendingChangesViewModel(DocumentViewer);
            PendingChangesDialog pendingChangesDialog = new PendingChangesDialog();
            pendingChangesDialog.Owner = Application.Current?.MainWindow;
            pendingChangesDialog.DataContext = pendingChangeModel;
            pendingChangesDialog.WindowStartupLocation = WindowStartupLocation.CenterOwner;
            pendingChangesDialog.Header = Properties.Resources.PendingDocumentViewerChangesText;
            pendingChangesDialog.ShowDialog();
            if (pendingChangesDialog.DialogResult == false)
            {
                return true;
            }
        }
        return false;
    }
    /// <summary>
    /// Yields null when LoadedFileName is null or has no directory part.
    /// </summary>
    public string DocumentFolderLocation => Path.GetDirectoryName(LoadedFileName);
    /// <summary>
    /// Names a sibling folder after the loaded file. Example: C:\Work\Report.docx gives
    /// C:\Work\Report-CitationSources. Without a folder location it returns an empty string.
    /// </summary>
    public string LocalFolder
    {
        get
        {
            if (string.IsNullOrWhiteSpace(DocumentFolderLocation))
            {
                return string.Empty;
            }

            return Path.Combine(DocumentFolderLocation, Path.GetFileNameWithoutExtension(LoadedFileName) + "-CitationSources");
        }
    }

    public void RefreshTimesCited() => ExecuteRefreshTimesCitedCommand(true);

    /// <summary>
    /// Resets the per-file protection and inspection state for a newly created document. It then
    /// rebuilds the investigation and report view models and refreshes the reports manager before
    /// reapplying read-only state.
    /// </summary>
    internal void NotifyNewDocumentCreated()
    {
        hasOpenedRealFile = false;
        citationPackageEditsBlocked = false;
        retainLoadedFileForEditProtection = false;
        CurrentPackageInspectionSnapshot = ReportPackageInspectionSnapshot.Empty;
        ClearFileInspectionRecoveryOffer();
        RestoreLoadBehaviorAfterFileInspection();

        // Sync InvestigationProjectViewModel from the newly loaded package so it stays in step
        // with CitationReportFileData.InvestigationStorage.
        if (CiteReportUtility?.CitationReportFileData?.InvestigationStorage is { } investigationStorage)
        {
            var converted = InvestigationProjectUtility.ConvertFromStorageUsingExtensions(investigationStorage, linkBuilder);
            InvestigationProjectViewModel = converted.InvestigationProjectViewModel;
        }

        InitializeReportViewModelsFromInvestigation();
        reportSwitchUtility.NormalizeGuidReportTitles();

        // Pending startup template paths are consumed here, and extra reports are created only
        // when at least one path is returned.
        IReadOnlyList<string> createAdditionalFiles = CiteReportUtility?.ConsumePendingStartupAdditionalTemplatePaths();
        if (createAdditionalFiles != null && createAdditionalFiles.Count > 0)
        {
            CreateAdditionalReportsFromStartupTemplates(createAdditionalFiles);
        }

        reportsManagerViewModel?.RefreshItems();
        ApplyReadOnlySessionState();
    }

    /// <summary>
    /// Assigns the document through the MainDocument property, then attaches position tracking,
    /// annotations and the ribbon title.
    /// </summary>
    internal void Load(RadDocument document)
    {
        MainDocument = document;
        FinalizeLoadedRadDocumentAssignment();
    }

    /// <summary>
    /// Does nothing for a null document. The annotation manager is recreated for each document, so
    /// it never points at a previous one.
    /// </summary>
    private void FinalizeLoadedRadDocumentAssignment()
    {
        if (MainDocument == null)
        {
            return;
        }

        supportingDocumentUtility.AttachDocumentPosition(MainDocument);
        documentAnnotationManager = new SolreTro.OpenXml.Office.Word.Annotations.DocumentAnnotationManager(MainDocument);
        SetRibbonTitleToFileName();
        MainDocument.GetComments();
    }

    /// <summary>
    /// Rebinds editor, annotations and sources to the switched report's document. A null document
    /// clears the editor and the expected field count instead.
    /// </summary>
    private void ApplySwitchedReportDocumentCore()
    {
        if (MainDocument == null) { mainDocumentEditor = null; expectedCitationFieldCount = null; return; }
        // While this flag is set, drift refreshes triggered by adding sources below return early.
        // The finally block clears the flag even if setup throws.
        suppressCitationRefreshDuringLoad = true;
        try
        {
            mainDocumentEditor = new RadDocumentEditor(MainDocument);
            expectedCitationFieldCount = null;
            supportingDocumentUtility.AttachDocumentPosition(MainDocument);
            documentAnnotationManager = new SolreTro.OpenXml.Office.Word.Annotations.DocumentAnnotationManager(MainDocument);
            ApplyBibliographicSourcesToDocument(MainDocument);
            CiteReportUtility.EnsureCustomStylesInDocumentForLoadedFile(MainDocument, CitationReportFileData);
        }
        finally
        {
            suppressCitationRefreshDuringLoad = false;
        }

        // Citation sync runs only after suppression is lifted. The citation display is refreshed
        // only when the sync reports a change.
        if (bibliographicSourceSyncUtility.ApplyCitationSyncForActiveReport(MainDocument))
        {
            RefreshCitationDisplayAfterLinkedReportChange();
        }

        UpdateStatusBarSupportingDocuments();
        UpdateStatsBarCitationFormat();
        SetRibbonTitleToFileName();
        ApplyReadOnlySessionState();
    }

    /// <summary>
    /// Falls back to "LiveLink" when there is no file GUID, no report file, no manifest or a blank
    /// SyncMode. Otherwise it returns the normalized manifest value.
    /// </summary>
    private string GetCurrentReportSyncMode()
    {
        Guid fileGuid = CitationReportFileData?.FileGuid ?? Guid.Empty;
        if (fileGuid == Guid.Empty || CiteReportUtility?.CitationReportFile == null)
        {
            return "LiveLink";
        }

        if (CitationReportFileExtensions.TryGetReportDocumentManifest(CiteReportUtility.CitationReportFile, fileGuid, out CitationReportDocumentManifest manifest))
        {
            if (!string.IsNullOrWhiteSpace(manifest?.SyncMode))
            {
                return CitationReportSyncModes.Normalize(manifest.SyncMode);
            }
        }

        return "LiveLink";
    }

    /// <summary>
    /// Adds a missing <see cref="BibliographicSource"/> to the live RadDocument in linked-report mode
    /// so the Telerik native bibliography dropdown can resolve the tag on next render.
    /// </summary>
    private void EnsureBibliographicSourceInDocument(BibliographicSourceViewModel bibliographicSourceViewModel)
    {
        RadDocument document = MainDocument;
        if (document == null || bibliographicSourceViewModel == null)
        {
            return;
        }

        // Sources are matched by TagName. An existing entry is left untouched here, unlike in
        // ApplyBibliographicSourcesToDocument.
        BibliographicSource existing = document.BibliographicSources.FirstOrDefault(source => source.TagName == bibliographicSourceViewModel.TagName);
        if (existing != null)
        {
            return;
        }

        BibliographicSource mapped = bibliographicSourceViewModel.ToBibliographicSource();
        document.BibliographicSources.Add(mapped);
    }

    /// <summary>
    /// Ensures every view-model source is present in the document, adding missing ones and updating
    /// the type and URL of those already there.
    /// </summary>
    private void ApplyBibliographicSourcesToDocument(RadDocument document)
    {
        if (document == null || BibliographicSources == null)
        {
            return;
        }

        using CiteOperationPhaseTiming.Scope cstyleLoadScope = CiteOperationPhaseTiming.Begin("ApplySourcesToDocument", BibliographicSources.Count.ToString());

        foreach (BibliographicSourceViewModel bibliographicSourceViewModel in BibliographicSources)
        {
            var existing = document.BibliographicSources.FirstOrDefault(source => source.TagName == bibliographicSourceViewModel.TagName);
            if (existing == null)
            {
                // Cache mapped BibliographicSource objects across switch-to-copy calls.
                if (!cachedBibliographicSources.TryGetValue(bibliographicSourceViewModel.TagName, out var cached)
                    || cached.SourceViewModel != bibliographicSourceViewModel)
                {
                    BibliographicSource mapped = bibliographicSourceViewModel.ToBibliographicSource();
                    cachedBibliographicSources[bibliographicSourceViewModel.TagName] = (bibliographicSourceViewModel, mapped);
                    existing = mapped;
                }
                else
                {
                    existing = cached.Mapped;
                }

                document.BibliographicSources.Add(existing);
            }
            else
            {
                // Source already in the document — refresh its type and URL only.
                existing.SourceType = (Telerik.Windows.Documents.Model.BibliographicReferences.BibliographicSourceType)bibliographicSourceViewModel.SourceType;
                existing.URL = CitationEditor.Mapping.Extensions.BibliographicSourceMappingExtensions.GetUrlForDocumentStyling(bibliographicSourceViewModel);
            }

            // Runs for every source, whichever branch was taken above.
            bibliographicSourceViewModel.UpgradeFuzzyDateOffsetFromMonthDayYearProperties();
        }

        cstyleLoadScope.Phase("Applied");
    }

    /// <summary>
    /// Assigns the field and raises the MainDocument notification directly, so unlike Load it does
    /// not run FinalizeLoadedRadDocumentAssignment.
    /// </summary>
    internal void SetMainDocument(RadDocument document)
    { mainDocument = document; RaisePropertyChanged("MainDocument"); }

    /// <summary>
    /// Keeps the prior name in previousLoadedFileName. It holds suppressLoadedFileNameLoadRequest
    /// true only while the LoadedFileName notification is raised, and the finally block resets it
    /// even if a handler throws.
    /// </summary>
    internal void SetLoadedFileNameWithoutOpening(string filePath)
    {
        previousLoadedFileName = loadedFileName;
        suppressLoadedFileNameLoadRequest = true;
        try
        {
            loadedFileName = filePath;
            RaisePropertyChanged("LoadedFileName");
        }
        finally
        {
            suppressLoadedFileNameLoadRequest = false;
        }
    }
}
