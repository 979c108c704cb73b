/*
 * Inserts text taken from the document viewer into the report document, with an optional citation
 * field, and keeps the report's citation fields and separators up to date. The insert path starts
 * with InsertTextFromDocumentCommandHandler, which takes a snapshot of the viewer state. The
 * path-based InsertText then finds a matching bibliographic source or creates one. The
 * source-based InsertText checks the selection for issues, inserts the text, uses a per-page
 * source when a PDF page differs, and adds the field. RefreshInvestigationSeparators updates,
 * validates and normalizes the citation fields. It uses a call-depth counter, a re-entrancy flag
 * and a cached citation count, and it reschedules itself on the dispatcher until the results
 * settle. The status bar helpers format the two right-hand status texts.
 */
using CitationEditor.Helpers;
using CitationEditor.Utilities;
using SolreTro.ConfigurationPackage.Investigation.ViewModel;
using SolreTro.DataTypes.Dto;
using SolreTro.DataTypes.Mapping;
using SolreTro.DataTypes.ViewModel;
using SolreTro.DependencyInjection;
using SolreTro.Documents.Dto;
using SolreTro.Messaging;
using SolreTro.OpenXml.Office.Word;
using SolreTro.OpenXml.Office.Word.TelerikExtension;
using SolreTro.Platform.Dto;
using SolreTro.Windows;
using SolreTro.Windows.Documents;
using SolreTro.Windows.Documents.Controls;
using SolreTro.Windows.Documents.Import.Dialogs;
using SolreTro.Windows.Documents.ViewModels;
using SolreTro.Windows.Licensing;
using SolreTro.Windows.Reporting;
using SolreTro.Windows.Reporting.CitationReport;
using SolreTro.Windows.Reporting.ViewModels;
using SolreTro.Windows.StyleManager;
using SolreTro.Windows.Word;
using SolreTro.Windows.Word.Dto;
using SolreTro.Windows.Word.FormatProviders;
using SolreTro.Windows.Word.ViewModels;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Threading;
using Telerik.Windows;
using Telerik.Windows.Controls;
using System.Text.Json;
using Telerik.Windows.Data;
using Telerik.Windows.Documents;
using Telerik.Windows.Documents.Model;
using Telerik.Windows.Documents.Model.Styles;
using Telerik.Windows.Documents.Proofing;
using Telerik.Windows.Documents.RichTextBoxCommands;
using Telerik.Windows.Documents.Selection;

//open xml sdk
using OXml = DocumentFormat.OpenXml;
using WXml = DocumentFormat.OpenXml.Wordprocessing;

namespace CitationEditor.ViewModels;

public partial class MainWindowViewModel : ViewModelBase, IReportLoadHost, IGlobalSupportingDocumentSearchContext, CitationEditor.Ribbon.IUserOptionsHost, IReportSwitchHost
{
    private void InsertTextFromDocumentCommandHandler(object obj)
    {
        // Reads the page, selection, displayed source and path before deferring, so the deferred
        // action works with the values from the moment the command fired rather than the viewer
        // state at the time it runs.
        int pageNumber = this.DocumentViewer.CurrentPageNumber;
        string selectedText = this.DocumentViewer.GetSelectedText();
        BibliographicSourceViewModel displayedSource = BibliographicSourceViewModel_CurrentlyDisplayed;
        string sourcePath = DocumentViewer.SourcePath;

        // The guards run inside the deferred callback, so a blocked edit, a missing file or an
        // empty selection ends the action there and nothing is inserted.
        ContextMenuCloseUtility.CloseMenusAndDefer(() =>
        {
            if (TryBlockActiveReportDocumentEdit() || !LoadedFileUICheck())
                return;

            // A selection made only of whitespace counts as empty and produces a warning instead
            // of an insert.
            if (string.IsNullOrWhiteSpace(selectedText))
            {
                MessageBox.Show(Properties.Resources.NoSelectedTextText, "", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }

            // With no displayed source, the source is looked up or created from the path and page.
            // Otherwise the displayed source is used as it is. Passing false inserts only the
            // text, with no citation field.
            if (displayedSource == null)
                InsertText(sourcePath, pageNumber, selectedText, false);
            else
                InsertText(displayedSource, selectedText, pageNumber, false);
        });
    }

    private void ShowAboutWindowCommandHandler(object obj)
    {
        UserHelpUtility.ShowHelpAbout();
    }

    private void ShowHelpPanelCommandHandler(object obj)
    {
        UserHelpUtility.ShowHelpPanel();
    }

    private void PropertiesCommandHandler(object obj)
    {
        // The call returns a tuple. Only its first and third items are read below.
        var result = CiteReportUtility.ShowPropertiesWindow(
            CiteReportUtility.CitationReportFileData,
            InvestigationProjectViewModel.DocumentManager.ItemKeySettings as SolreTro.Documents.ViewModel.ItemKeySettingsViewModel,
            CiteReportUtility.IsNewDefaultFile,
            this.WordEnvironmentManagerStorage,
            InvestigationName
        );
        // The name is applied only when the first item is false and the third item differs from
        // the current name under an ordinal, case-sensitive compare, so "Case A" and "case a"
        // count as different.
        if (!result.Item1 && !string.Equals(result.Item3, InvestigationName, StringComparison.Ordinal))
        {
            ApplyInvestigationNameFromLinkedReportOptions(result.Item3);
        }
    }

    private void ApplicationStyleCommandHandler(object obj)
    {
        ShowThemeSelectorWindow();
    }

    /// <summary>
    /// Opens a modal theme picker, centered on the main window and bound to the shared style
    /// manager view model. The call blocks until the window closes.
    /// </summary>
    private void ShowThemeSelectorWindow()
    {
        ThemeSelectorWindow themeSelectorWindow = new ThemeSelectorWindow();
        themeSelectorWindow.Owner = Application.Current?.MainWindow;
        themeSelectorWindow.WindowStartupLocation = WindowStartupLocation.CenterOwner;
        themeSelectorWindow.DataContext = styleManagerStorage.StyleManagerViewModel;
        themeSelectorWindow.ShowDialog();
    }

    /// <summary>
    /// Resolves the source by path and page. If none matches, it builds a new source from the
    /// viewer and creates its supporting document before inserting.
    /// </summary>
    private void InsertText(string sourcePath, int pageNumber, string selectedText, bool citeText)
    {
        // Returns with no change when edits to the report are blocked.
        if (TryBlockActiveReportDocumentEdit())
        {
            return;
        }

        BibliographicSourceViewModel bibliographicSourceViewModel = GetBibliographicSourceViewModel(sourcePath, pageNumber);
        if (bibliographicSourceViewModel == null)
        {
            // The new source takes its URL from the viewer's SourcePath, and its page totals from
            // LastPageNumber. For example, a 12-page PDF gives Pages "12" and PdfPageCt 12.
            bibliographicSourceViewModel = BibliographicSourceViewModel.CreateWithDefaults();
            bibliographicSourceViewModel.URL = DocumentViewer.SourcePath;
            bibliographicSourceViewModel.Pages = DocumentViewer.LastPageNumber.ToString();
            bibliographicSourceViewModel.PdfPageCt = DocumentViewer.LastPageNumber;
            // For page 1 the source keeps the PageNumber set by CreateWithDefaults. Any other page
            // stores the page explicitly.
            if (pageNumber != 1)
            {
                bibliographicSourceViewModel.PageNumber = pageNumber;
            }

            bibliographicSourceViewModel.SetLocalFolder(LocalFolder);

            // If the supporting document cannot be created, nothing is inserted.
            if (!this.supportingDocumentUtility.CreateBibloSourceDocument(bibliographicSourceViewModel))
                return;
        }

        InsertText(bibliographicSourceViewModel, selectedText, pageNumber, citeText);
    }

    /// <summary>
    /// Sets the selected item in the list of bibliographic sources.
    /// </summary>
    /// <param name="citationField"></param>
    public void SetSelectedItem(CitationField citationField)
    {
        var bibliographicSource = GetBibliographicSourceViewModel(citationField);
        // Does nothing when no source matches the field or when the sources list view model is not
        // set.
        if (bibliographicSource == null || BibliographicSourcesViewModel == null)
            return;

        this.BibliographicSourcesViewModel.SelectedCitableItem = bibliographicSource;

        //UI updates that need to be done when the selected item changes
        this.SelectedItemChanged();
    }

    /// <summary>
    /// Given a field, find the bibliographic source that is being cited
    /// </summary>
    /// <param name="citationField"></param>
    /// <returns></returns>
    public BibliographicSourceViewModel GetBibliographicSourceViewModel(CitationField citationField)
    {
        // A null field or a blank SourceName gives null without searching.
        if (citationField == null || string.IsNullOrWhiteSpace(citationField.SourceName))
            return null;

        // When CitationReportFileData is null or its resolver returns null, the resolved name
        // falls back to the raw SourceName.
        var resolvedSourceName = CitationReportFileData?.ResolveCitationSourceNameForLookup(citationField.SourceName) ?? citationField.SourceName;

        // Tries the resolved name first, then the raw name. Both compares ignore case, and the
        // first match in list order wins. If the resolved name matches no tag, a source whose tag
        // equals the raw name, such as "smith2020" for "Smith2020", is still found.
        return BibliographicSources.FirstOrDefault(source =>
            string.Equals(source.TagName, resolvedSourceName, StringComparison.OrdinalIgnoreCase))
            ?? BibliographicSources.FirstOrDefault(source =>
            string.Equals(source.TagName, citationField.SourceName, StringComparison.OrdinalIgnoreCase));
    }

    private bool IsSupportingDocumentReferencedByFinalizedReport(BibliographicSourceViewModel bibliographicSourceViewModel)
    {
        // Missing source, report data or report file means false.
        if (bibliographicSourceViewModel == null || CitationReportFileData == null || CiteReportUtility?.CitationReportFile == null)
        {
            return false;
        }

        // Collects the tag names of every source that shares this stored file, which can cover
        // several pages. Blank tags are dropped and duplicates are removed without regard to case,
        // so "Doc", "doc" and "Doc-p3" become "Doc" and "Doc-p3".
        var tagNames = BibliographicSources
            .Where(source => source.StoredFileGuid == bibliographicSourceViewModel.StoredFileGuid && !string.IsNullOrWhiteSpace(source.TagName))
            .Select(source => source.TagName)
            .Distinct(StringComparer.OrdinalIgnoreCase)
            .ToArray();

        return CitationReportFinalizedReferenceExtensions.IsAnyTagReferencedByFinalizedReport(
            CiteReportUtility.CitationReportFile,
            CiteReportUtility.CitationReportFile.GetCitationFile(),
            CitationReportFileData,
            tagNames);
    }

    /// <summary>
    /// Given a storedFileGuid and pageNumber, find the bibliographic source that is being cited
    /// This is useful for ECOA based citation sources
    /// </summary>
    /// <param name="storedFileGuid"></param>
    /// <param name="pageNumber"></param>
    /// <returns></returns>
    public BibliographicSourceViewModel GetBibliographicSourceViewModel(Guid storedFileGuid, int pageNumber)
    {
        // Returns null when no source has the guid. Otherwise GetByPageNumber chooses among the
        // matching sources. The Where is lazy, so the filter runs for Any and again for
        // GetByPageNumber.
        var bibliographicSources = BibliographicSources.Where(o => o.StoredFileGuid == storedFileGuid);
        if (bibliographicSources.Any())
            return bibliographicSources.GetByPageNumber(pageNumber);

        return null;
    }

    /// <summary>
    /// Given a source path and page number, find the bibliographic source that is being cited. 
    /// </summary>
    /// <param name="sourcePath"></param>
    /// <param name="pageNumber"></param>
    /// <returns></returns>
    public BibliographicSourceViewModel GetBibliographicSourceViewModel(string sourcePath, int pageNumber)
    {
        BibliographicSourceViewModel bibliographicSource = null;
        // An exact, case-sensitive URL match comes first. If there is none, the bare file name is
        // tried, so "C:\docs\a.pdf" is retried as "a.pdf".
        var bibliographicSources = BibliographicSources.Where(o => o.URL == sourcePath);
        if (!bibliographicSources.Any())
            bibliographicSources = BibliographicSources.Where(o => o.URL == Path.GetFileName(sourcePath)); //just the file name, check if there are other sources with in the same folder

        if (bibliographicSources.Any())
        {
            // Page 0 or 1 selects the parent cite. Any other page needs a source whose PageNumber
            // matches exactly, or the result is null. This lookup never creates a source.
            if (pageNumber == 1 || pageNumber == 0)
                //first page
                bibliographicSource = bibliographicSources.FirstOrDefault(o => o.IsParentCite());
            else
                bibliographicSource = bibliographicSources.FirstOrDefault(o => o.PageNumber == pageNumber);
        }

        return bibliographicSource;
    }

    /// <summary>
    /// Insert text may size or create a new bibliographic source based on the page number. 
    /// </summary>
    /// <param name="bibliographicSourceViewModel"></param>
    /// <param name="selectedText"></param>
    /// <param name="pageNumber"></param>
    /// <param name="citeText"></param>
    private void InsertText(BibliographicSourceViewModel bibliographicSourceViewModel, string selectedText, int pageNumber, bool citeText)
    {
        if (TryBlockActiveReportDocumentEdit())
        {
            return;
        }

        // An empty selection means a citation-only call, which skips the issue check and the
        // trailing space.
        if (!string.IsNullOrEmpty(selectedText))
        {
            // The issues view model gets the text, source and page before AnyIssues runs, so the
            // check sees the insert that is about to happen.
            SelectedTextIssuesViewModel.SelectedText = selectedText;
            SelectedTextIssuesViewModel.BibliographicSourceViewModel = bibliographicSourceViewModel;
            SelectedTextIssuesViewModel.PageNumber = pageNumber;
            if (SelectedTextIssuesViewModel.AnyIssues())
            {
                SelectedTextIssueWindow selectedTextIssueWindow = new SelectedTextIssueWindow();
                selectedTextIssueWindow.WindowStartupLocation = WindowStartupLocation.CenterOwner;
                selectedTextIssueWindow.Owner = Application.Current?.MainWindow;
                selectedTextIssueWindow.DataContext = SelectedTextIssuesViewModel;
                // Accepting the dialog uses the text as edited in the view model. Cancelling or
                // closing ends the whole operation before anything is inserted.
                if (selectedTextIssueWindow.ShowDialog() == true)
                {
                    selectedText = SelectedTextIssuesViewModel.SelectedText;
                }
                else
                {
                    //Cancelled
                    return;
                }
            }

            // Appends a single space unless the text already ends in one, so "quoted text" becomes
            // "quoted text ".
            if (!selectedText.EndsWith(' '))
                selectedText = selectedText + " ";
        }

        // Tracks whether the outer finally still has to end the wait status. The track-changes
        // path clears it after ending the wait itself, so EndInsertWait does not run twice.
        var waitStatusStarted = false;
        // The timing scope is named for the mode and tagged with the source's tag name. Phases are
        // marked as each step completes.
        using (var cite = CiteOperationPhaseTiming.Begin(
                   citeText ? "InsertAndCite" : "InsertText",
                   bibliographicSourceViewModel?.TagName))
        {
            try
            {
                BibliographicSourceViewModel bibliographicSourceViewModel_ToUse = null;
                waitStatusStarted = true;
                // The first wait message names text insertion when there is text, and citation
                // insertion when there is none.
                this.BeginWaitStatus(!string.IsNullOrEmpty(selectedText)
                    ? Properties.Resources.InsertingTextText
                    : Properties.Resources.InsertingCitationText);
                //check source exists and is a page
                if (DocumentViewer.IsPdf == true && bibliographicSourceViewModel.PageNumber != pageNumber)
                {
                    //we must be inserting a cite from another page.
                    bibliographicSourceViewModel_ToUse = GetBibliographicSourceViewModel(bibliographicSourceViewModel.StoredFileGuid, pageNumber);
                    // For a PDF whose source page differs from the current page, an existing
                    // source for the same stored file at that page is reused. If there is none, a
                    // copy with the new page number is created. For example, a page-1 source used
                    // on page 5 looks up the file's guid with page 5, and creates a copy only if
                    // nothing is found. If creation fails, the method returns, and the finally
                    // block still ends the wait.
                    if (bibliographicSourceViewModel_ToUse == null)
                    {
                        bibliographicSourceViewModel_ToUse = bibliographicSourceViewModel.CopyWithPageNumber(pageNumber);
                        if (!this.supportingDocumentUtility.CreateBibloSourceDocument(bibliographicSourceViewModel_ToUse))
                            return;
                    }
                }
                else
                {
                    // Non-PDF documents, or a matching page, use the given source unchanged.
                    bibliographicSourceViewModel_ToUse = bibliographicSourceViewModel;
                }

                if (!string.IsNullOrEmpty(selectedText))
                {
                    // The text goes into the active editor before the field is added, so the
                    // citation follows it.
                    this.ActiveDocumentEditor.Insert(selectedText);
                    cite.Phase("InsertText");
                }

                if (citeText)
                {
                    // With track changes on, any text already inserted stays, but the citation is
                    // refused. The wait ends before the message box appears.
                    if (this.IsTrackChangesEnabled == true)
                    {
                        EndInsertWait();
                        waitStatusStarted = false;
                        MessageBox.Show(Properties.Resources.CantCiteInTrackChangesMessage, "", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                        return;
                    }

                    // After a text insert, the wait message switches to the citation step.
                    if (!string.IsNullOrEmpty(selectedText))
                    {
                        this.BeginWaitStatus(Properties.Resources.InsertingCitationText);
                    }

                    // This is a counter rather than a flag, so nested increments balance. The
                    // finally restores the previous value even if the field insert throws.
                    suppressBibliographyAcknowledgementCount++;
                    try
                    {
                        // The source must be in the document before a field refers to its tag.
                        EnsureBibliographicSourceInDocument(bibliographicSourceViewModel_ToUse);

                        // Both styles are resolved against the main document and added to it
                        // before InsertCitationField uses them.
                        var linkStyle = CitationReportFileData.GetLinkedStyleDefinition(this.MainDocument);
                        var attachStyle = CitationReportFileData.GetAttachedStyleDefinition(this.MainDocument);
                        MainDocument.EnsureStyleInDocument(linkStyle);
                        MainDocument.EnsureStyleInDocument(attachStyle);

                        // The field goes into the main document editor through
                        // InsertCitationField, while the text above went through the active
                        // editor.
                        var insertResult = this.MainDocumentEditor.InsertCitationField(
                            bibliographicSourceViewModel_ToUse.TagName,
                            bibliographicSourceViewModel_ToUse.GetCitationFileType(),
                            linkStyle,
                            attachStyle);
                        cite.Phase(insertResult.Inserted ? "InsertField" : "InsertField-skipped");

                        if (insertResult.Inserted)
                        {
                            //only update the count if the actual insert worked... not if source not in report..
                            bibliographicSourceViewModel_ToUse.TimesCited++;

                            // Reuses the tag-name lookup to select the cited source in the list,
                            // using a field that carries only the tag name.
                            SetSelectedItem(new CitationField
                            {
                                SourceName = bibliographicSourceViewModel_ToUse.TagName
                            });

                            // Restore focus to the document so the caret lands just past the
                            // inserted citation. Captured post-insert before EndInsertWait() runs.
                            var caretAfterInsert = insertResult.CaretPosition;
                            // ApplicationIdle runs the callback after the outer finally has ended
                            // the wait. It then focuses the editor. A null caret position means
                            // focus only.
                            Application.Current?.Dispatcher?.BeginInvoke(DispatcherPriority.ApplicationIdle, new Action(() =>
                            {
                                var rtb = this.Commands?.AssociatedRichTextBox;
                                if (rtb != null)
                                {
                                    rtb.Focus();
                                    if (caretAfterInsert != null)
                                    {
                                        rtb.Document?.CaretPosition.MoveToPosition(caretAfterInsert);
                                    }
                                }
                            }));
                        }
                    }
                    finally
                    {
                        suppressBibliographyAcknowledgementCount--;
                    }
                }
            }
            finally
            {
                // Also runs on early returns inside the try, such as a failed source creation, so
                // the wait status is always ended once it was started.
                if (waitStatusStarted)
                {
                    EndInsertWait();
                    cite.Phase("EndWait");
                }
            }
        }
    }

    public void ClearDocumentViewer()
    {
        // Clears the viewer's path and resets the header. A null resource string falls back to
        // empty.
        if (DocumentViewer != null)
            DocumentViewer.SourcePath = "";
        DocumentViewerHeader = Properties.Resources.DocumentViewerHeaderText??"";
    }

    /// <summary>
    /// Updates all sources on the Status bar.
    /// </summary>
    private void UpdateStatusBarSupportingDocuments()
    {
        // Formats as label, colon and count, for example "<label>: 4".
        RightStatus1 = $"{Properties.Resources.SupportingDocumentsText}: {BibliographicSourcesViewModel.NumberOfCitationFiles}";
    }

    private void UpdateStatsBarCitationFormat()
    {
        RightStatus2 = Properties.Resources.CitationFormatText + ": " + CitationReportFileData.CurrentCitationFormat();
    }

    /// <summary>
    /// A null message is ignored. The message goes to the debugger log when one is attached, then
    /// to Trace, then to the console. Only an IOException from the console is swallowed.
    /// </summary>
    private static void LogSeparatorTrace(string message)
    {
        if (message == null)
        {
            return;
        }

        if (Debugger.IsAttached)
        {
            Debugger.Log(0, "Separator", message + Environment.NewLine);
        }

        Trace.WriteLine(message);

        try
        {
            Console.Out.WriteLine(message);
            Console.Out.Flush();
        }
        catch (IOException)
        {
            // Ignore console logging failures when no console is attached.
        }
    }

    /// <summary>
    /// The depth counter counts only nested synchronous calls. Retries are queued on the dispatcher
    /// and run after this call has decremented it, so a retry starts again at the base depth.
    /// </summary>
    private void RefreshInvestigationSeparators(int retryCount = 0)
    {
        // Increment call depth tracking
        var currentDepth = Interlocked.Increment(ref this.refreshInvestigationSeparatorsCallDepth);
        
        try
        {
            LogSeparatorTrace($"[{DateTime.Now:HH:mm:ss.fff}] RefreshInvestigationSeparators ENTRY: depth={currentDepth}, retryCount={retryCount}, isNormalizingSeparators={this.isNormalizingSeparators}, isProcessingMigration={this.isProcessingMigration}");
            
            // Safeguard against infinite recursion
            if (currentDepth > MaxCallDepth)
            {
                LogSeparatorTrace($"[{DateTime.Now:HH:mm:ss.fff}] RefreshInvestigationSeparators ABORT: Call depth {currentDepth} exceeds maximum {MaxCallDepth}. Stack trace:");
                LogSeparatorTrace(Environment.StackTrace);
                return;
            }
            
            // Prevent re-entrancy
            if (this.isNormalizingSeparators)
            {
                LogSeparatorTrace($"[{DateTime.Now:HH:mm:ss.fff}] RefreshInvestigationSeparators SKIP: already running (depth={currentDepth}).");
                return;
            }

            if (this.isProcessingMigration)
            {
                LogSeparatorTrace($"[{DateTime.Now:HH:mm:ss.fff}] RefreshInvestigationSeparators SKIP: migration still in progress (depth={currentDepth}).");
                return;
            }

            // While a document is loading, the refresh is skipped with no retry scheduled.
            if (this.suppressCitationRefreshDuringLoad || this.skipCitationFieldRefreshForCurrentOpen)
            {
                LogSeparatorTrace($"[{DateTime.Now:HH:mm:ss.fff}] RefreshInvestigationSeparators SKIP: loading document (depth={currentDepth}).");
                return;
            }

            var documentEditor = this.MainDocumentEditor;
            // With no editor or document, a Background retry is queued with retryCount plus one.
            // Calls from 0 to MaxSeparatorRefreshRetries minus 1 queue another retry, and the call
            // at the limit stops.
            if (documentEditor?.Document == null)
            {
                LogSeparatorTrace($"[{DateTime.Now:HH:mm:ss.fff}] RefreshInvestigationSeparators SKIP: documentEditor or document is null (depth={currentDepth}).");
                
                // Retry if document isn't ready yet (but limit retries)
                if (retryCount < MaxSeparatorRefreshRetries)
                {
                    Application.Current?.Dispatcher?.BeginInvoke(new Action(() => this.RefreshInvestigationSeparators(retryCount + 1)), DispatcherPriority.Background);
                }
                return;
            }

            // The count is computed when it is unknown, or when the cached count is zero on a
            // first call, so a document that has gained fields is checked again. Finding zero
            // fields ends the refresh and leaves the cache at 0.
            if (this.expectedCitationFieldCount == null || (this.expectedCitationFieldCount.Value == 0 && retryCount == 0))
            {
                var currentCitationFieldCount = this.GetCurrentCitationFieldCount();
                this.expectedCitationFieldCount = currentCitationFieldCount;
                LogSeparatorTrace($"[{DateTime.Now:HH:mm:ss.fff}] RefreshInvestigationSeparators: Detected {currentCitationFieldCount} citation fields (depth={currentDepth}).");
                
                if (currentCitationFieldCount == 0)
                {
                    LogSeparatorTrace($"[{DateTime.Now:HH:mm:ss.fff}] RefreshInvestigationSeparators SKIP: no report citation fields detected (depth={currentDepth}).");
                    return;
                }
            }

            var expectedCount = this.expectedCitationFieldCount.HasValue 
                ? this.expectedCitationFieldCount.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) 
                : "unknown";
            LogSeparatorTrace($"[{DateTime.Now:HH:mm:ss.fff}] RefreshInvestigationSeparators START: depth={currentDepth}, retryCount={retryCount}, expectedCitations={expectedCount}");
            
            // The flag is set before the update sequence and reset in finally. A call made during
            // the sequence returns at the re-entrancy check instead of nesting.
            this.isNormalizingSeparators = true;
            CitationFormattingValidationResult validationResult = null;
            try
            {
                LogSeparatorTrace($"[{DateTime.Now:HH:mm:ss.fff}] RefreshInvestigationSeparators: Calling UpdateCiteFields() #1 (depth={currentDepth})");
                // The order is: update the fields, validate and apply fixes, update again so the
                // fields reflect the fixes, then normalize the separators. The style map is built
                // fresh for each call.
                documentEditor.UpdateCiteFields(GetTagNameToUseLinkStyleMap());
                LogSeparatorTrace($"[{DateTime.Now:HH:mm:ss.fff}] RefreshInvestigationSeparators: Calling ValidateCitationFormatting() (depth={currentDepth})");
                validationResult = documentEditor.ValidateCitationFormatting(
                    CitationReportStyleDefinitions.LinkedStyleDefinitionDefault,
                    CitationReportStyleDefinitions.AttachedStyleDefinitionDefault,
                    null,
                    true,  // applyFixes
                    GetTagNameToUseLinkStyleMap()
                );
                LogSeparatorTrace($"[{DateTime.Now:HH:mm:ss.fff}] RefreshInvestigationSeparators: Validation result: totalChecked={validationResult.TotalCitationsChecked}, totalIssues={validationResult.TotalIssues}, issuesFixed={validationResult.IssuesFixed} (depth={currentDepth})");
                LogSeparatorTrace($"[{DateTime.Now:HH:mm:ss.fff}] RefreshInvestigationSeparators: Calling UpdateCiteFields() #2 (depth={currentDepth})");
                documentEditor.UpdateCiteFields(GetTagNameToUseLinkStyleMap());
                LogSeparatorTrace($"[{DateTime.Now:HH:mm:ss.fff}] RefreshInvestigationSeparators: Calling NormalizeInvestigationSeparators() (depth={currentDepth})");
                documentEditor.NormalizeInvestigationSeparators();
                LogSeparatorTrace($"[{DateTime.Now:HH:mm:ss.fff}] RefreshInvestigationSeparators: NormalizeInvestigationSeparators() completed (depth={currentDepth})");
            }
            catch (Exception ex)
            {
                LogSeparatorTrace($"[{DateTime.Now:HH:mm:ss.fff}] RefreshInvestigationSeparators EXCEPTION: depth={currentDepth}, type={ex.GetType().Name}, message={ex.Message}");
                LogSeparatorTrace($"[{DateTime.Now:HH:mm:ss.fff}] RefreshInvestigationSeparators EXCEPTION stack trace:");
                LogSeparatorTrace(ex.StackTrace);
                // Rethrown after logging. Both finally blocks still reset the flag and the depth.
                throw;
            }
            finally
            {
                this.isNormalizingSeparators = false;
                LogSeparatorTrace($"[{DateTime.Now:HH:mm:ss.fff}] RefreshInvestigationSeparators: isNormalizingSeparators reset to false (depth={currentDepth})");
            }

            // The cache is replaced only when a positive number of citations was checked.
            if (validationResult != null && validationResult.TotalCitationsChecked > 0)
            {
                this.expectedCitationFieldCount = validationResult.TotalCitationsChecked;
            }

            // For example, with 12 fields expected: a validation that checks 0 causes a retry, 12
            // checked with 2 issues causes a retry, and 12 checked with 0 issues completes.
            var hasIssues = validationResult?.TotalIssues > 0;
            var expectedCitationFields = this.expectedCitationFieldCount.GetValueOrDefault() > 0;
            var shouldRetry = (validationResult?.TotalCitationsChecked == 0 && expectedCitationFields)
                              || (hasIssues && validationResult?.TotalCitationsChecked > 0);

            // Retries go through InvokeAsync at Background priority rather than a direct call, so
            // the stack unwinds and the depth is decremented first.
            if (shouldRetry && retryCount < MaxSeparatorRefreshRetries)
            {
                LogSeparatorTrace($"[{DateTime.Now:HH:mm:ss.fff}] RefreshInvestigationSeparators: Scheduling retry {retryCount + 1} (depth={currentDepth})");
                Application.Current?.Dispatcher?.InvokeAsync(() => this.RefreshInvestigationSeparators(retryCount + 1), DispatcherPriority.Background);
                return;
            }
            
            LogSeparatorTrace($"[{DateTime.Now:HH:mm:ss.fff}] RefreshInvestigationSeparators COMPLETE: depth={currentDepth}, retryCount={retryCount}, shouldRetry={shouldRetry}");
        }
        finally
        {
            Interlocked.Decrement(ref this.refreshInvestigationSeparatorsCallDepth);
        }
    }

    internal void RefreshCitationDisplayAfterLinkedReportChange()
    {
        // Skipped entirely while loading. Otherwise the separators, the format status and the
        // display are refreshed in that order.
        if (this.suppressCitationRefreshDuringLoad || this.skipCitationFieldRefreshForCurrentOpen)
        {
            return;
        }

        this.RefreshInvestigationSeparators();
        this.UpdateStatsBarCitationFormat();
        this.RefreshDocumentDisplay();
    }

    private void RefreshDocumentDisplay()
    {
        // Queued at ApplicationIdle so it runs after pending work. It forces layout and
        // invalidates measure, arrange and render.
        Application.Current?.Dispatcher?.BeginInvoke(new Action(() =>
        {
            var rtb = this.Commands?.AssociatedRichTextBox;
            if (rtb != null)
            {
                rtb.UpdateLayout();
                rtb.InvalidateMeasure();
                rtb.InvalidateArrange();
                rtb.InvalidateVisual();

                if (rtb is FrameworkElement container)
                {
                    var scrollViewer = container.ParentOfType<System.Windows.Controls.ScrollViewer>();
                    if (scrollViewer != null)
                    {
                        // Scrolls one unit down and back to the same offset, so the view ends
                        // where it started.
                        var offset = scrollViewer.VerticalOffset;
                        scrollViewer.ScrollToVerticalOffset(offset + 1);
                        scrollViewer.ScrollToVerticalOffset(offset);
                    }
                }
            }
        }), DispatcherPriority.ApplicationIdle);
    }

    private int GetCurrentCitationFieldCount()
    {
        // A missing editor gives 0. Null entries and fields that are not report citation fields
        // are not counted.
        var documentEditor = this.MainDocumentEditor;
        if (documentEditor == null)
        {
            return 0;
        }

        var fields = documentEditor.GetFields();
        return fields.Count(field => field != null && field.IsReportCitationField());
    }

    private bool ShouldWarnBeforeDeletingHiddenCitations()
    {
        // A null options view model is treated as hiding turned off, so no warning is given.
        if (!(this.linkedReportOptionsViewModel?.CitationHide ?? false))
        {
            return false;
        }

        var selection = this.MainDocument?.Selection;
        if (selection == null)
        {
            return false;
        }

        if (!selection.ContainsAnnotationMarkersOfType<FieldRangeStart>())
        {
            return false;
        }

        // Warns only when at least one field-start marker in the selection is a report citation
        // field.
        var markers = selection.GetAnnotationMarkersOfType<FieldRangeStart>();
        return markers != null && markers.Any(marker => marker != null && marker.IsReportCitationField());
    }

    private void UpdateStatusBarBatch()
    {
        // Refreshes both right-hand status texts together.
        UpdateStatusBarSupportingDocuments();
        UpdateStatsBarCitationFormat();
    }

    /// <summary>
    /// Adds a new file to the list of bibliographic sources.
    /// </summary>
    /// <param name="fileName"></param>
    /// <returns></returns>
    private async Task AddNewFileAsync(string fileName)
    {
        // Awaits AddFileToBibliographicSourceAsync with true as its second argument.
        await this.AddFileToBibliographicSourceAsync(fileName, true);
    }
}
