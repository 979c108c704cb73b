/*
 * Implements part of the main window view model, covering AI key validation, deletion of
 * supporting documents, citation counting, source display in the document viewer, resource-file
 * caching and theme setup. The grid deletion handlers and DeleteCitationFieldsFromSelection follow
 * the same path. They remove the source from MainDocument, strip its citation fields through
 * MainDocumentEditor, and drop its storage entry from CitationReportFileData. In CitationEditor
 * mode they also delete the stored file once no source shares it, then mark the document changed
 * and save. Every display path leads into DisplaySourceURL. It points DocumentViewer at a cached
 * copy or a URL, then records the source shown, its page and, when empty, its page count.
 */
namespace CitationEditor.ViewModels
{
    using CitationEditor.Helpers;
    using CitationEditor.Models;
    using CitationEditor.Properties;
    using CitationEditor.Ribbon;
    using CitationEditor.Services;
    using CitationEditor.Utilities;
    using SolreTro.AI.Factory;
    using SolreTro.Api.ServiceDefinitions;
    using SolreTro.DataTypes.ViewModel;
    using SolreTro.Documents;
    using SolreTro.Documents.Pdf;
    using SolreTro.IO;
    using SolreTro.Licensing;
    using SolreTro.Messaging;
    using SolreTro.OpenXml;
    using SolreTro.OpenXml.Office.Word.TelerikExtension;
    using SolreTro.Windows;
    using SolreTro.Windows.Controls;
    using SolreTro.Windows.Dialogs;
    using SolreTro.Windows.Diagnostics;
    using SolreTro.Windows.Documents.Controls;
    using SolreTro.Windows.Documents.Import;
    using SolreTro.Windows.Licensing;
    using SolreTro.Windows.Reporting.CitationReport;
    using SolreTro.Windows.Reporting.ViewModels;
    using SolreTro.Windows.StyleManager;
    using SolreTro.Windows.Threading;
    using SolreTro.Windows.Word;
    using SolreTro.Windows.Word.Citation;
    using SolreTro.Windows.Word.Dto;
    using SolreTro.Windows.Word.FormatProviders;
    using SolreTro.Windows.Word.ViewModels;
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Windows;
    using System.Windows.Input;
    using Telerik.Windows.Controls;
    using Telerik.Windows.Controls.GridView;
    using Telerik.Windows.Documents.Model;
    using Telerik.Windows.Documents.Model.Styles;
    using CitationSource = SolreTro.Windows.Word.CitationSource;

    public partial class MainWindowViewModel : ViewModelBase, IReportLoadHost, IGlobalSupportingDocumentSearchContext, IUserOptionsHost, IReportSwitchHost
    {
        #region Properties & Indexers

        /// <summary>
        /// Returns true when the specified programmatic id corresponds to a supported AI provider.
        /// </summary>
        private bool IsAIProvider(string programmaticId)
        {
            // Enumerable.Contains uses the default string comparer, so the match is ordinal and
            // case-sensitive: "openai" or a null id returns false.
            return new[] { "OpenAI", "Gemini" }.Contains(programmaticId);
        }

        /// <summary>
        /// Dispatches AI provider API key validation. Uses the preferred model from the report,
        /// falling back to the first available model when no preferred model is specified.
        /// </summary>
        private async Task ValidateAIApiKeyAsync(ApiKeyViewModel apiKey, CancellationToken cancellationToken)
        {
            // A null or empty key is marked as an error at once, without creating the AI factory
            // or making any network call.
            if (string.IsNullOrEmpty(apiKey.Key))
            {
                ApiKeyValidationMessageHelper.ApplyResult(
                    apiKey,
                    SolreTro.DataTypes.ViewModel.ApiKeyValidationStatus.Error,
                    Properties.Resources.ApiKeyMissingText);
                return;
            }

            try
            {
                // The factory is created on the first validation that gets this far and kept in
                // the field, so later validations reuse the same instance.
                var aiServiceFactory = this._aiServiceFactory ??= new AIServiceFactory(new ServiceProviderWrapper(global::CitationEditor.DependencyContainerBootstrapper.DependencyContainer));
                // Either link in the chain may be null; then a null preferred model name is passed
                // on to the helper.
                var preferredModelName = this.WordEnvironmentManagerStorage?.CiteReportEnvironmentViewModel?.PreferredAIModel;

                await ApiKeyModelResolutionHelper.ValidateAsync(
                    apiKey,
                    aiServiceFactory,
                    preferredModelName,
                    cancellationToken).ConfigureAwait(true);
            }
            catch (Exception exception)
            {
                // Any failure, including an OperationCanceledException from the token, is recorded
                // on the key instead of being thrown to the caller.
                ApiKeyValidationMessageHelper.ApplyExceptionResult(apiKey, exception);
            }
        }
        #endregion

        #region UI Events

        private void ExecuteToggleViewerMouseButtonEventHandler(object sender, MouseButtonEventArgs e)
        {
            ExecuteToggleViewerCommand(sender);
        }

        /// <summary>
        /// Runs before the grid removes its rows; setting e.Cancel on GridViewDeletingEventArgs
        /// stops the deletion, and only the selected item is checked here. Rows removed afterwards
        /// are checked one by one in ExecuteCitationDeletedCommandHandler.
        /// </summary>
        private void ExecuteCitationDeletingCommandHandler(object obj)
        {
            var e = obj as GridViewDeletingEventArgs;
            if (e != null)
            {
                // With nothing selected the user is warned and the deletion is cancelled.
                if (this.BibliographicSourcesViewModel?.SelectedCitableItem == null)
                {
                    MessageBox.Show(Properties.Resources.SelectAnItemBeforeYouCanDeleteItMessage, string.Empty, MessageBoxButton.OK, MessageBoxImage.Warning);
                    e.Cancel = true;
                }
                else
                {
                    var bibliographicSourceViewModel = this.BibliographicSourcesViewModel?.SelectedCitableItem as BibliographicSourceViewModel;
                    if (bibliographicSourceViewModel != null)
                    {
                        // A source referenced by a finalized report can never be deleted, so the
                        // deletion is cancelled before any confirmation is shown.
                        if (this.IsSupportingDocumentReferencedByFinalizedReport(bibliographicSourceViewModel))
                        {
                            MessageBox.Show(Properties.Resources.DeleteSupportingDocumentBlockedByFinalizedReportText, string.Empty, MessageBoxButton.OK, MessageBoxImage.Warning);
                            e.Cancel = true;
                        }
                        else
                        {
                            // Usage is counted across all reports, not only the open one, so the
                            // confirmation can say how widely the source is cited.
                            var usage = this.CiteReportUtility.GetSupportingDocumentCitationUsageAcrossReports(bibliographicSourceViewModel.TagName);
                            int totalCitationCount = usage.TimesCited;
                            int reportsReferencingCount = usage.ReportsCited;
                            var relationshipCountText = string.Empty;
                            // With no cites the extra text stays empty. For example, 1 cite in 1
                            // report gives the singular message, 5 cites in 1 report give the
                            // one-report message with 5, and 5 cites in 3 reports give the message
                            // with both 5 and 3.
                            if (totalCitationCount > 0)
                            {
                                if (totalCitationCount == 1 && reportsReferencingCount == 1)
                                {
                                    relationshipCountText = Properties.Resources.ThereIs1CiteForThisSourceMessage;
                                }
                                else if (reportsReferencingCount == 1)
                                {
                                    relationshipCountText = string.Format(Properties.Resources.ThereAreNumCitesInOneReportMessage, totalCitationCount);
                                }
                                else
                                {
                                    relationshipCountText = string.Format(Properties.Resources.ThereAreNumCitesForThisSourceMessage, totalCitationCount, reportsReferencingCount);
                                }
                            }

                            // The confirmation shows the tag name in the title and the body;
                            // answering no cancels the grid deletion.
                            if (!CommonDialogs.ConfirmWithResult(Properties.Resources.DeleteSourceText + " " + bibliographicSourceViewModel.TagName, $"{Properties.Resources.AreYouSureYouWantToDeleteTheMessage} {bibliographicSourceViewModel.TagName} {relationshipCountText}"))
                            {
                                e.Cancel = true;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs after the grid has removed rows and applies the deletion to the document, the
        /// report data and the stored files.
        /// </summary>
        private void ExecuteCitationDeletedCommandHandler(object obj)
        {
            // A read-only session warns and returns before anything in the document or report file
            // is touched.
            if (this.IsReadOnlySession)
            {
                MessageBox.Show(Properties.Resources.ReadOnlyEditBlockedText, string.Empty, MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }

            var e = obj as GridViewDeletedEventArgs;
            if (e != null)
            {
                // The wait cursor is reset in the finally block, so it is cleared even when a
                // removal throws.
                Mouse.OverrideCursor = Cursors.Wait;
                // Set when any source, storage entry or stored file is actually removed; only then
                // is the document flagged as changed and saved.
                var anyRemoved = false;
                try
                {
                    foreach (var item in e.Items)
                    {
                        var bibliographicSourceViewModel = item as BibliographicSourceViewModel;
                        if (bibliographicSourceViewModel != null)
                        {
                            // Checked again for each removed row, because several rows can be
                            // deleted at once; a blocked row is skipped and the other rows are
                            // still processed.
                            if (this.IsSupportingDocumentReferencedByFinalizedReport(bibliographicSourceViewModel))
                            {
                                MessageBox.Show(Properties.Resources.DeleteSupportingDocumentBlockedByFinalizedReportText, string.Empty, MessageBoxButton.OK, MessageBoxImage.Warning);
                                continue;
                            }

                            // Sources are matched by TagName, so the tag is the key shared by the
                            // view model, the document and the storage data.
                            var bibliographicSource = this.MainDocument.BibliographicSources.FirstOrDefault(o => o.TagName == bibliographicSourceViewModel.TagName);
                            if (bibliographicSource != null)
                            {
                                this.MainDocument.BibliographicSources.Remove(bibliographicSource);
                                anyRemoved = true;
                            }

                            this.CiteReportUtility.CitationReportFile?.Dispose();

                            // Both styles are resolved and passed through EnsureStyleInDocument
                            // before RemoveCitationField receives them, so this order must be
                            // kept.
                            StyleDefinition linkedStyle = this.CitationReportFileData.GetLinkedStyleDefinition(this.MainDocument);
                            StyleDefinition attachedStyle = this.CitationReportFileData.GetAttachedStyleDefinition(this.MainDocument);

                            this.MainDocument.EnsureStyleInDocument(linkedStyle);
                            this.MainDocument.EnsureStyleInDocument(attachedStyle);
                            this.MainDocumentEditor.RemoveCitationField(bibliographicSourceViewModel.TagName, bibliographicSourceViewModel.GetCitationFileType(), linkedStyle,attachedStyle);

                            var bibliographicSourceDto = this.CitationReportFileData.BibliographicSourceStorages.FirstOrDefault(o => o.TagName == bibliographicSourceViewModel.TagName);
                            //So for supporting documents we need to remove from the CitationReportFileData and the CitationReportFile
                            if (bibliographicSourceDto != null)
                            {
                                this.CitationReportFileData.BibliographicSourceStorages.Remove(bibliographicSourceDto);
                                anyRemoved = true;
                                // The deletion is logged only when a storage entry was removed,
                                // with the source's Id and StoredFileGuid.
                                ImportLogService.LogDelete(this.CiteReportUtility.CitationReportFile, bibliographicSourceViewModel.Id, bibliographicSourceViewModel.StoredFileGuid, true);
                            }

                            if (this.CitationFileType == CitationFileType.CitationEditor)
                            {
                                //check if no other citations citing this supporting document
                                if (!this.BibliographicSources.Any(o => o.StoredFileGuid == bibliographicSourceViewModel.StoredFileGuid))
                                {
                                    // The stored file is deleted only when no remaining source
                                    // carries the same StoredFileGuid, because several sources can
                                    // point at one stored file. A successful deletion alone is
                                    // enough to trigger the save below.
                                    if (this.CiteReportUtility.CitationReportFile.DeleteIBibliographicSourceFile(bibliographicSourceViewModel))
                                    {
                                        anyRemoved = true;
                                    }
                                }

                            }
                        }
                    }
                }
                finally
                {
                    // Runs even when the loop throws, so removals already done are still flagged
                    // as changed and, in CitationEditor mode, saved.
                    if (anyRemoved)
                    {
                        this.CiteReportUtility.TrySetDocumentChanged(true);
                        // When the last source is gone the viewer is cleared, so it no longer
                        // shows a deleted document.
                        if (!this.MainDocument.BibliographicSources.Any())
                        {
                            ClearDocumentViewer();
                        }

                        if (this.CitationFileType == CitationFileType.CitationEditor)
                        {
                            // The caller's name is passed to SaveLoadedFile to identify where the
                            // save came from.
                            this.CiteReportUtility.SaveLoadedFile(nameof(this.ExecuteCitationDeletedCommandHandler));
                        }
                    }

                    // The status bar is refreshed even when nothing was removed.
                    this.UpdateStatusBarSupportingDocuments();
                    Mouse.OverrideCursor = null;
                }
            }
        }

        /// <summary>
        /// Deletes every source cited by the citation fields in an editor selection, following the
        /// same steps as the grid's deleted handler but keyed by tag.
        /// </summary>
        private void DeleteCitationFieldsFromSelection(IReadOnlyList<FieldRangeStart> citationFieldsInSelection)
        {
            // A null or empty list, or no editor, returns at once without changing the cursor or
            // touching the report file.
            if (citationFieldsInSelection == null || citationFieldsInSelection.Count == 0 || this.MainDocumentEditor == null)
            {
                return;
            }

            // For example, fields tagged A, A, B and one with no tag give [A, B], so each source
            // is removed once.
            var distinctTags = citationFieldsInSelection
                .Select(f => f.GetTagNameForReportCitationField())
                .Where(t => !string.IsNullOrEmpty(t))
                .Distinct()
                .ToList();

            // When every field lacks a tag nothing is removed, and the status bar is not refreshed
            // either.
            if (distinctTags.Count == 0)
            {
                return;
            }

            Mouse.OverrideCursor = Cursors.Wait;
            var anyRemoved = false;
            try
            {
                // Unlike the grid handler, the report file is disposed and the styles resolved
                // once before the loop, not for each tag.
                this.CiteReportUtility.CitationReportFile?.Dispose();

                var linkedStyle = this.CitationReportFileData.GetLinkedStyleDefinition(this.MainDocument);
                var attachedStyle = this.CitationReportFileData.GetAttachedStyleDefinition(this.MainDocument);
                this.MainDocument.EnsureStyleInDocument(linkedStyle);
                this.MainDocument.EnsureStyleInDocument(attachedStyle);

                foreach (var tagName in distinctTags)
                {
                    // The view model can be missing for a tag; the document source, field and
                    // storage entry are still removed, but logging and stored-file deletion need
                    // it and are skipped.
                    var bibliographicSourceViewModel = this.BibliographicSources.FirstOrDefault(o => o.TagName == tagName);
                    var bibliographicSource = this.MainDocument.BibliographicSources.FirstOrDefault(o => o.TagName == tagName);
                    if (bibliographicSource != null)
                    {
                        this.MainDocument.BibliographicSources.Remove(bibliographicSource);
                        anyRemoved = true;
                    }

                    // When no view model matches the tag, the field is still removed, using the
                    // Unknown citation type.
                    var citationType = bibliographicSourceViewModel == null
                        ? CitationType.Unknown
                        : bibliographicSourceViewModel.GetCitationFileType();
                    this.MainDocumentEditor.RemoveCitationField(tagName, citationType, linkedStyle, attachedStyle);

                    var bibliographicSourceDto = this.CitationReportFileData.BibliographicSourceStorages.FirstOrDefault(o => o.TagName == tagName);
                    if (bibliographicSourceDto != null)
                    {
                        this.CitationReportFileData.BibliographicSourceStorages.Remove(bibliographicSourceDto);
                        anyRemoved = true;
                        if (bibliographicSourceViewModel != null)
                        {
                            ImportLogService.LogDelete(this.CiteReportUtility.CitationReportFile, bibliographicSourceViewModel.Id, bibliographicSourceViewModel.StoredFileGuid, true);
                        }
                    }

                    // Stored-file deletion follows the same shared-GUID rule as the grid handler
                    // and applies only in CitationEditor mode with a matching view model.
                    if (this.CitationFileType == CitationFileType.CitationEditor && bibliographicSourceViewModel != null)
                    {
                        if (!this.BibliographicSources.Any(o => o.StoredFileGuid == bibliographicSourceViewModel.StoredFileGuid))
                        {
                            if (this.CiteReportUtility.CitationReportFile.DeleteIBibliographicSourceFile(bibliographicSourceViewModel))
                            {
                                anyRemoved = true;
                            }
                        }
                    }
                }
            }
            finally
            {
                // Like the grid handler, this runs even after an exception, so partial removals
                // are still marked as changed and saved.
                if (anyRemoved)
                {
                    this.CiteReportUtility.TrySetDocumentChanged(true);
                    if (!this.MainDocument.BibliographicSources.Any())
                    {
                        ClearDocumentViewer();
                    }

                    if (this.CitationFileType == CitationFileType.CitationEditor)
                    {
                        this.CiteReportUtility.SaveLoadedFile(nameof(this.DeleteCitationFieldsFromSelection));
                    }
                }

                this.UpdateStatusBarSupportingDocuments();
                Mouse.OverrideCursor = null;
            }
        }

        private void ExecuteReplaceCommand(object arg)
        {
            ReplaceFile();
        }

        /// <summary>
        /// Recounts how many citation fields in the editor refer to each source and writes the
        /// counts back onto the view models.
        /// </summary>
        private void ExecuteRefreshTimesCitedCommand(object obj)
        {
            // Each tag starts at zero so sources that are never cited end up with 0.
            // Dictionary.Add throws on a repeated key, so two sources with the same TagName make
            // this command fail.
            var citeCounts = new Dictionary<string, int>();
            foreach (var bibliographicSourceViewModel in this.BibliographicSources)
            {
                citeCounts.Add(bibliographicSourceViewModel.TagName, 0);
            }

            // The editor fills in the counts for the tags seeded above.
            this.MainDocumentEditor.ReportCiteFieldCount(citeCounts);

            foreach (var kvp in citeCounts)
            {
                BibliographicSourceViewModel? bibliographicSourceViewModel = this.BibliographicSources.FirstOrDefault(o => o.TagName == kvp.Key);
                if (bibliographicSourceViewModel != null)
                {
                    // ParentTimesCited is reset first, so a sum from an earlier refresh is never
                    // added to.
                    bibliographicSourceViewModel.ParentTimesCited = 0;
                    if (bibliographicSourceViewModel.IsParentCite())
                    {
                        // A parent keeps its own count in TimesCited and, separately, the sum of
                        // its children in ParentTimesCited.
                        bibliographicSourceViewModel.TimesCited = kvp.Value;
                        //Results are in - so update child nodes
                        foreach (var kvpChild in citeCounts.Where(kvpSource => kvpSource.Value != 0 && kvpSource.Key.StartsWith(bibliographicSourceViewModel.ParentTag + ".")))
                        {
                            // Children are found by the ParentTag followed by a dot. With
                            // ParentTag P and counts P.1 = 2, P.2 = 3 and P.3 = 0, the sum is 5,
                            // and a tag such as PX.1 is not counted. Zero counts are filtered out,
                            // which does not change the sum.
                            bibliographicSourceViewModel.ParentTimesCited += kvpChild.Value;
                        }
                    }
                    else
                    {
                        // A non-parent source gets only its own count.
                        bibliographicSourceViewModel.TimesCited = kvp.Value;
                        bibliographicSourceViewModel.ParentTimesCited = 0;
                    }
                }
            }
        }

        /// <summary>
        /// After a tag rename the citation sync runs first, and then all fields are updated. With
        /// no editor the sync still runs and the field update is skipped.
        /// </summary>
        private void ExecuteTagNameUpdatedCommand(object obj)
        {
            if (this.BibliographicSourcesViewModel?.SelectedCitableItem is BibliographicSourceViewModel bibliographicSourceViewModel)
            {
                this.bibliographicSourceSyncUtility.ApplyCitationSyncAfterTagNameEdit(bibliographicSourceViewModel);
                var editor = this.MainDocumentEditor;
                if (editor == null)
                {
                    return;
                }

                editor.SafeUpdateAllFields();
            }
        }

        private void SelectedItemChanged()
        {
            // Debounced with a delay of 300, so a quick run of selection changes leads to one
            // display. The selected item is read when the callback runs, so the latest selection
            // is the one shown.
            this.citationEditorSelectedChangedDebounceDispatcher.Debounce(300, p =>
            {
                // Only CitationEditor mode displays a source on selection.
                if (this.CitationFileType == CitationFileType.CitationEditor)
                {
                    //check if non-null
                    if (this.BibliographicSourcesViewModel?.SelectedCitableItem is BibliographicSourceViewModel bibliographicSourceViewModel)
                    {
                        this.DisplaySourceURL(bibliographicSourceViewModel);
                    }
                }
            });
        }

        #endregion

        #region User Interface Control Manipulation

        /// <summary>
        /// Returns whether a file is loaded; when none is, the user is warned and asked to save.
        /// LoadedFile is read again afterwards, so the result is true only if that save made the
        /// file loaded.
        /// </summary>
        public bool LoadedFileUICheck()
        {
            if (!this.CiteReportUtility.LoadedFile)
            {
                MessageBox.Show(Properties.Resources.MustSaveFileText, string.Empty, MessageBoxButton.OK, MessageBoxImage.Warning);
                SaveLoadedFile();
            }

            return this.CiteReportUtility.LoadedFile;
        }

        /// <summary>
        /// Resolves the view model behind a citation field; a field with no matching source shows
        /// nothing.
        /// </summary>
        internal void DisplaySourceURL(CitationField citationField)
        {
            var bibliographicSourceViewModel = GetBibliographicSourceViewModel(citationField);
            if (bibliographicSourceViewModel != null)
            {
                DisplaySourceURL(bibliographicSourceViewModel);
            }
        }

        /// <summary>
        /// Shows a source in the document viewer. In CitationEditor mode it shows the locally
        /// cached copy, and in other modes it shows the source's URL.
        /// </summary>
        private void DisplaySourceURL(BibliographicSourceViewModel bibliographicSourceViewModel)
        {
            var documentDisplayed = false;

            if (this.CitationFileType == CitationFileType.CitationEditor)
            {
                string sourcePath;
                // A source of Unknown type is shown through the viewer's unsupported-format file
                // instead of a cached copy.
                if (bibliographicSourceViewModel.CitationSource == CitationSource.Unknown)
                {
                    sourcePath = this.DocumentViewer.UnsupportedFormatFile;
                }
                else
                {
                    // A null cache path means the stored file could not be found; the method warns
                    // and returns without changing what is displayed.
                    sourcePath = bibliographicSourceViewModel.CacheFileLocation(this.CiteReportUtility.CitationReportFile, StorageApplicationName);
                    if (sourcePath == null)
                    {
                        //Didn't find it
                        MessageBox.Show(Properties.Resources.CouldNotLocateSupportingDocumentText, string.Empty, MessageBoxButton.OK, MessageBoxImage.Warning);
                        return;
                    }
                }

                var bibliographicSourceFileInfo = new FileInfo(sourcePath);
                // A path to a file that fails ValidFile is refused the same way.
                if (!bibliographicSourceFileInfo.ValidFile())
                {
                    MessageBox.Show(Properties.Resources.CouldNotLocateSupportingDocumentText, string.Empty, MessageBoxButton.OK, MessageBoxImage.Warning);
                    return;
                }
                if (bibliographicSourceFileInfo.IsPDFFile())
                {
                    // Get the pdf detail information
                    PdfDocumentDetail pdfDocumentDetail = null;
                    // Without report data the PDF detail stays null and the PDF wrapper is built
                    // without it.
                    if (this.CitationReportFileData != null)
                    {
                        pdfDocumentDetail = this.CitationReportFileData.GetPdfDocumentDetail(bibliographicSourceViewModel);
                    }

                    IViewerDocument viewerDocument = new ViewerDocumentPdfBibliographicSourceViewModel(bibliographicSourceViewModel, sourcePath, pdfDocumentDetail);
                    this.DisplayInViewer(viewerDocument);
                }
                else
                {
                    IViewerDocument viewerDocument = new ViewerDocumentBibliographicSourceViewModel(bibliographicSourceViewModel, sourcePath);
                    this.DisplayInViewer(viewerDocument);
                }

                // Success is judged by whether the viewer ended up on the same path, not by the
                // assignment itself. The header is updated with the tag either way.
                documentDisplayed = (this.DocumentViewer.SourcePath == sourcePath);
                this.DocumentViewerHeader = Properties.Resources.DocumentViewerHeaderText + " - " + bibliographicSourceViewModel.TagName;
            }
            else
            {
                // In other modes the URL is passed to the overload that does not mark it as an
                // external file, so the displayed source is recorded on success.
                documentDisplayed = this.DisplaySourceURL(bibliographicSourceViewModel.URL);
            }

            if (documentDisplayed)
            {
                // Recorded only after a successful display, so a failed attempt leaves the
                // previous source marked as shown.
                this.BibliographicSourceViewModel_CurrentlyDisplayed = bibliographicSourceViewModel;

                // Get the Page Number of the Bookmark
                if (bibliographicSourceViewModel.PageNumber > 1)
                {
                    this.DocumentViewer.SetCurrentPage(bibliographicSourceViewModel.PageNumber);
                }
                else
                {
                    this.DocumentViewer.SetCurrentPage(1);
                }

                // If we are in Editor mode and we do not have pages already populated, then populate it with what is in the viewer
                if (string.IsNullOrEmpty(bibliographicSourceViewModel.Pages) && bibliographicSourceViewModel.CitationSource != CitationSource.Unknown)
                {
                    // For example, a 12-page document stores "12". Unknown sources are excluded,
                    // so the unsupported-format file's page count is never stored.
                    bibliographicSourceViewModel.Pages = this.DocumentViewer.LastPageNumber.ToString();
                }
            }
        }

        private void DisplayInViewer(IViewerDocument viewerDocument)
        {
            // Assigning ViewerDocument is the single place the viewer receives a wrapped document.
            this.DocumentViewer.ViewerDocument = viewerDocument;
        }

        private bool DisplaySourceURL(string fileLocation)
        {
            // Treats the location as a non-external file, so the currently displayed source is
            // kept.
            return this.DisplaySourceURL(fileLocation, false);
        }

        /// <summary>
        /// Points the viewer at a path or URL; it returns false only for a null or empty location
        /// and true otherwise.
        /// </summary>
        private bool DisplaySourceURL(string fileLocation, bool externalFile)
        {
            //Check if null or empty
            if (string.IsNullOrEmpty(fileLocation))
            {
                MessageBox.Show(Properties.Resources.FileNotAssociatedMessage, string.Empty, MessageBoxButton.OK, MessageBoxImage.Warning);
                return false;
            }

            string sourcePath = string.Empty;
            sourcePath = fileLocation;

            // The viewer's SourcePath is set only when it differs, so showing the same location
            // again does not reassign it.
            if (sourcePath != this.DocumentViewer.SourcePath)
            {
                this.DocumentViewer.SourcePath = sourcePath;
            }

            if (externalFile)
            {
                // An external file is not a source, so the record of the displayed source is
                // cleared.
                this.BibliographicSourceViewModel_CurrentlyDisplayed = null;
            }

            return true;
        }
        #endregion

        #region Init

        /// <summary>
        /// Caches the resource file to disk.
        /// </summary>
        /// <param name="fileToCache">The file to cache.</param>
        /// <param name="fileName">Name of the file.</param>
        /// <param name="dateTime">The date time.</param>
        /// <returns>The full path of the file.</returns>
        public static string? CacheResourceFile(byte[] fileToCache, string? fileName, DateTime dateTime)
        {
            // The folder is created on first use, so callers need not prepare it.
            var localCacheFolder = LocalCacheFolder();
            if (!Directory.Exists(localCacheFolder))
            {
                Directory.CreateDirectory(localCacheFolder);
            }

            // A null file name becomes an empty string before it is combined with the folder.
            var fileNameToUse = fileName ?? "";
            var resourceFileName = Path.Combine(localCacheFolder, fileNameToUse);

            //See if it is already cached - we need to compare dates
            var cacheFile = false;
            // A cached copy is rewritten when it is missing or was last written before dateTime.
            // For example, a copy written at 09:00 is replaced when dateTime is 10:00 and kept
            // when dateTime is 08:00.
            if (File.Exists(resourceFileName))
            {
                var lastWriteTimeExisting = File.GetLastWriteTime(resourceFileName);
                if (lastWriteTimeExisting < dateTime)
                {
                    cacheFile = true;
                }
            }
            else
            {
                cacheFile = true;
            }

            if (cacheFile)
            {
                using (Stream data = new MemoryStream(fileToCache))
                {
                    // An empty byte array writes nothing and returns null. This only happens when
                    // a write was due; an up-to-date cached copy still returns its path.
                    if (data != null && data.Length > 0)
                    {
                        // File.Create truncates an existing file, so an outdated copy is fully
                        // replaced.
                        using (var fileToWriteTo = File.Create(resourceFileName))
                        {
                            data.CopyTo(fileToWriteTo);
                        }
                    }
                    else
                    {
                        return null;
                    }
                }
            }

            return resourceFileName;
        }

        public static string LocalCacheFolder()
        {
            // The cache sits under the local application-data folder, nested by a fixed folder
            // name, StorageApplicationName and CasheFolder.
            return Path.Combine(
                Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
                "solreTro",
                StorageApplicationName,
                CasheFolder);
        }

        public static string? GetInstructionFile()
        {
            // TryParse uses the current culture. On failure dateTime is DateTime.MinValue, so an
            // existing cached copy is never replaced, and a missing one is still written.
            DateTime.TryParse(Properties.Resources.InstructionFileDate, out DateTime dateTime);

            return CacheResourceFile(Properties.Resources.ReadingCite_LinkedPDFReport, "CiteInstructions.pdf", dateTime);
        }

        private void InitializeStyleManagerStorage(bool isTouchDevice)
        {
            // When a startup window already built the theme storage, it is reused so the theme is
            // not applied a second time.
            if (App.UseStartupWindow && App.Current is App typedApp && typedApp.StartupThemeStorage != null)
            {
                styleManagerStorage = typedApp.StartupThemeStorage;
                StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Verbose, 0, "Using shared startup window StyleManagerStorage (skipping duplicate ApplyTheme).");
            }
            else
            {
                // The theme is applied unless a startup window is in use and the dictionaries are
                // already merged. Without a startup window it is always applied.
                var applyThemeToApplication = !App.UseStartupWindow || !MainWindowViewModel.IsApplicationThemeAlreadyMerged();
                this.styleManagerStorage = new StyleManagerStorage(eventAggregator, MainWindowViewModel.StorageApplicationName, isTouchDevice, applyThemeToApplication);
            }

            // The backing field is written directly, so the notification for ThemeName is raised
            // explicitly.
            this.themeName = this.styleManagerStorage.StyleManagerViewModel.ThemeName;
            this.RaisePropertyChanged(nameof(this.ThemeName)); //Update the MenuButton.IsChecked details
        }

        /// <summary>
        /// Determines whether the application resources already hold at least <see cref="MaxCallDepth"/> merged dictionaries.
        /// </summary>
        private static bool IsApplicationThemeAlreadyMerged()
        {
            // Without an application or its resources, the theme counts as not merged.
            var resources = Application.Current?.Resources;
            if (resources == null)
            {
                return false;
            }

            // If MergedDictionaries is null, the lifted comparison of null with an int is false,
            // so the theme counts as not merged.
            return resources.MergedDictionaries?.Count >= MainWindowViewModel.MaxCallDepth;
        }

        #endregion
    }
}
