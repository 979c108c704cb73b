/*
 * Keeps the citation report, the active citation style and the stored editor settings in step with
 * the option panels, and builds the text-rewriting service from the stored provider keys. Changes
 * in the linked-report options are copied into CitationReportFileData. Citation-format changes are
 * also pushed into the selected InvestigationReferenceStyle, followed by a document refresh, and
 * link and attachment style choices are saved to WordEnvironmentManagerStorage and reapplied to
 * every citation of that type. Shared flags coordinate this work:
 * suppressCitationRefreshDuringLoad stops load-time changes from marking the document dirty, and
 * the isRestoring flags with the previous display names let a rejected style choice roll back
 * without being handled again. SetAIServiceHelper picks an API key with GetPreferredAIApiKey and a
 * model with GetModelForProvider, and caches the factory it creates for later calls.
 */
using CitationEditor.Helpers;
using CitationEditor.Mapping.Extensions;
using CitationEditor.Properties;
using CitationEditor.Ribbon;
using CitationEditor.Services;
using CitationEditor.Utilities;
using SolreTro.AI.Factory;
using SolreTro.AI.Framework;
using SolreTro.Annotations;
using SolreTro.ConfigurationPackage.Investigation.ViewModel;
using SolreTro.DataTypes;
using SolreTro.DataTypes.Mapping;
using SolreTro.DataTypes.ViewModel;
using SolreTro.DependencyInjection;
using SolreTro.DocumentProcessing;
using SolreTro.Entities;
using SolreTro.Entities.ViewModel;
using SolreTro.IO;
using SolreTro.OpenXml;
using SolreTro.OpenXml.Office.Word.TelerikExtension;
using SolreTro.Platform.Dto;
using SolreTro.Platform.ViewModel;
using SolreTro.Reports.ViewModel;
using SolreTro.Windows;
using SolreTro.Windows.Dialogs;
using SolreTro.Windows.Reporting.CitationReport;
using SolreTro.Windows.Reporting.ViewModels;
using SolreTro.Windows.Word;
using SolreTro.Windows.Word.BibliographicReferenceStyles;
using SolreTro.Windows.Word.Dto;
using SolreTro.Windows.Word.FormatProviders;
using SolreTro.Windows.Word.ViewModels;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using System.Windows.Input;
using Telerik.Windows;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.RichTextBoxUI.Menus;
using Telerik.Windows.Documents.Model;
using Telerik.Windows.Documents.Model.Styles;

namespace CitationEditor.ViewModels
{
    public partial class MainWindowViewModel : SolreTro.DataTypes.ViewModel.ViewModelBase, IReportLoadHost, IGlobalSupportingDocumentSearchContext, IUserOptionsHost, IReportSwitchHost
    {
        /// <summary>
        /// Handles PropertyChanged from the LinkedReportOptionsViewModel.
        /// Main purpose: ApplyInvestigationNameFromLinkedReportOptions — updates the document,
        /// CiteReportUtility.InvestigationName, and the in-memory CitationReportFileData.
        /// Also handles document dirty/read-only state for all other options properties.
        /// </summary>
        private void LinkedReportOptionsViewModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Events from any other sender type are ignored, so this handler only reacts to the
            // linked-report options view model.
            if (sender is LinkedReportOptionsViewModel viewModel)
            {
                // The property name is compared ordinally, so it must match the nameof text
                // exactly, including case.
                if (string.Equals(e.PropertyName, nameof(LinkedReportOptionsViewModel.InvestigationName), StringComparison.Ordinal))
                {
                    // An investination name change returns here before the dirty flag and the
                    // PdfDocumentInfo setup below run, so
                    // ApplyInvestigationNameFromLinkedReportOptions does all of that work itself.
                    ApplyInvestigationNameFromLinkedReportOptions(viewModel.InvestigationName);
                    return;
                }

                // Only mark document as changed if we're not in the middle of loading a document
                if (!suppressCitationRefreshDuringLoad)
                {
                    // Every other option change, including ones that only touch PDF metadata,
                    // marks the document as changed once no load is in progress.
                    this.CiteReportUtility.TrySetDocumentChanged(true);
                }

                // The PDF info object is created on demand for any property, not only the PDF
                // ones, so the metadata cases below can assign to it without a null check.
                if (this.CitationReportFileData.PdfDocumentInfo == null)
                {
                    this.CitationReportFileData.PdfDocumentInfo = new SolreTro.Documents.Pdf.PdfDocumentInfo();
                }
                // Property names that match no case fall through without effect. The dirty flag
                // and the PdfDocumentInfo creation above still apply to them.
                switch (e.PropertyName)
                {
                    // nameof yields only the member name, so these cases match the Title, Author
                    // and similar names raised by the LinkedReportOptionsViewModel sender even
                    // though they name the PDF options type.
                    case nameof(LinkedReportPdfOptionsViewModel.Title):
                        this.CitationReportFileData.PdfDocumentInfo.Title = viewModel.Title;
                        break;
                    case nameof(LinkedReportPdfOptionsViewModel.Author):
                        this.CitationReportFileData.PdfDocumentInfo.Author = viewModel.Author;
                        break;
                    case nameof(LinkedReportPdfOptionsViewModel.Subject):
                        this.CitationReportFileData.PdfDocumentInfo.Subject = viewModel.Subject;
                        break;
                    case nameof(LinkedReportPdfOptionsViewModel.Keywords):
                        this.CitationReportFileData.PdfDocumentInfo.Keywords = viewModel.Keywords;
                        break;
                    case nameof(LinkedReportPdfOptionsViewModel.Creator):
                        this.CitationReportFileData.PdfDocumentInfo.Creator = viewModel.Creator;
                        break;
                    case nameof(LinkedReportPdfOptionsViewModel.Producer):
                        this.CitationReportFileData.PdfDocumentInfo.Producer = viewModel.Producer;
                        break;
                    case nameof(LinkedReportPdfOptionsViewModel.IncludeCreationDate):
                        this.CitationReportFileData.PdfDocumentInfo.IncludeCreationDate = viewModel.IncludeCreationDate;
                        break;
                    // ShowWordIndex goes into the report environment object rather than into the
                    // file data itself. That object is assumed to be non-null here.
                    case nameof(LinkedReportOptionsViewModel.ShowWordIndex):
                        this.CitationReportFileData.CitationReportEnvironment.ShowWordIndex = viewModel.ShowWordIndex;
                        break;
                    case nameof(LinkedReportOptionsViewModel.RequireTrackChanges):
                        this.CitationReportFileData.RequireTrackChanges = viewModel.RequireTrackChanges;
                        break;
                    case nameof(LinkedReportOptionsViewModel.ReadOnly):
                        this.CitationReportFileData.ReadOnly = viewModel.ReadOnly;
                        break;
                    case nameof(LinkedReportOptionsViewModel.LockSupportingDocuments):
                        this.CitationReportFileData.LockSupportingDocuments = viewModel.LockSupportingDocuments;
                        break;
                    case nameof(LinkedReportOptionsViewModel.RestrictCitingSupportingDocuments):
                        this.CitationReportFileData.RestrictCitingSupportingDocuments = viewModel.RestrictCitingSupportingDocuments;
                        break;
                    // The four CitationAdd* cases share one pattern: store the flag in the report
                    // data, then update the selected style only when it is an
                    // InvestigationReferenceStyle. With any other style, only the stored value
                    // changes and the document is not refreshed.
                    case nameof(LinkedReportOptionsViewModel.CitationAddCitationName):
                        this.CitationReportFileData.CitationAddCitationName = viewModel.CitationAddCitationName;
                        // Update the current InvestigationReferenceStyle
                        if (this.MainDocument?.SelectedBibliographicStyle is InvestigationReferenceStyle invStyle)
                        {
                            // The wait cursor covers the style update and the full-document
                            // refresh, and the finally block clears it even if the refresh throws.
                            Mouse.OverrideCursor = Cursors.Wait;
                            try
                            {
                                invStyle.AddTagToCitation = viewModel.CitationAddCitationName;
                                RefreshCitationDisplayAfterLinkedReportChange();
                            }
                            finally
                            {
                                Mouse.OverrideCursor = null;
                            }
                        }
                        break;
                    // Same pattern as the citation-name flag, applied to the style's AddAuthor
                    // setting.
                    case nameof(LinkedReportOptionsViewModel.CitationAddAuthor):
                        this.CitationReportFileData.CitationAddAuthor = viewModel.CitationAddAuthor;
                        // Update the current InvestigationReferenceStyle
                        if (this.MainDocument?.SelectedBibliographicStyle is InvestigationReferenceStyle invStyleAuthor)
                        {
                            Mouse.OverrideCursor = Cursors.Wait;
                            try
                            {
                                invStyleAuthor.AddAuthor = viewModel.CitationAddAuthor;
                                RefreshCitationDisplayAfterLinkedReportChange();
                            }
                            finally
                            {
                                Mouse.OverrideCursor = null;
                            }
                        }
                        break;
                    // Same pattern, applied to the style's AddTitle setting.
                    case nameof(LinkedReportOptionsViewModel.CitationAddTitle):
                        this.CitationReportFileData.CitationAddTitle = viewModel.CitationAddTitle;
                        // Update the current InvestigationReferenceStyle
                        if (this.MainDocument?.SelectedBibliographicStyle is InvestigationReferenceStyle invStyleTitle)
                        {
                            Mouse.OverrideCursor = Cursors.Wait;
                            try
                            {
                                invStyleTitle.AddTitle = viewModel.CitationAddTitle;
                                RefreshCitationDisplayAfterLinkedReportChange();
                            }
                            finally
                            {
                                Mouse.OverrideCursor = null;
                            }
                        }
                        break;
                    // Same pattern, applied to the style's AddDate setting.
                    case nameof(LinkedReportOptionsViewModel.CitationAddDate):
                        this.CitationReportFileData.CitationAddDate = viewModel.CitationAddDate;
                        // Update the current InvestigationReferenceStyle
                        if (this.MainDocument?.SelectedBibliographicStyle is InvestigationReferenceStyle invStyleDate)
                        {
                            Mouse.OverrideCursor = Cursors.Wait;
                            try
                            {
                                invStyleDate.AddDate = viewModel.CitationAddDate;
                                RefreshCitationDisplayAfterLinkedReportChange();
                            }
                            finally
                            {
                                Mouse.OverrideCursor = null;
                            }
                        }
                        break;
                    // Hiding citations also switches off separators in the style and shows the
                    // hidden-citations message. Afterwards, command can-execute states are
                    // requeried whatever style is selected, so controls that depend on the hidden
                    // state update at once.
                    case nameof(LinkedReportOptionsViewModel.CitationHide):
                        // Log the PropertyChanged event
                        LogSeparatorTrace($"[{DateTime.Now:HH:mm:ss.fff}] PropertyChanged: CitationHide = {viewModel.CitationHide}");
                        // The stored CitationUseSeperator value is left alone here, so the user's
                        // separator choice survives a hide and returns when citations are shown
                        // again.
                        this.CitationReportFileData.CitationHide = viewModel.CitationHide;
                        // Update the current InvestigationReferenceStyle
                        if (this.MainDocument?.SelectedBibliographicStyle is InvestigationReferenceStyle invStyleHide)
                        {
                            Mouse.OverrideCursor = Cursors.Wait;
                            try
                            {
                                invStyleHide.HideCitation = viewModel.CitationHide;
                                // When hiding, also set CitationUseSeparator to false to prevent empty separators from being added
                                // When unhiding, restore the CitationUseSeparator setting from ViewModel (including false)
                                bool newUseSeparator = viewModel.CitationUseSeparator && !viewModel.CitationHide;
                                // Effective value = CitationUseSeparator && !CitationHide. With
                                // separators on: hiding gives false and unhiding gives true. With
                                // separators off, both give false.
                                invStyleHide.CitationUseSeparator = newUseSeparator;
                                // The sources panel message follows the hidden flag directly, and
                                // only while an InvestigationReferenceStyle is selected.
                                this.BibliographicSourcesViewModel.ShowHiddenCitationsMessage = viewModel.CitationHide;
                                
                                // Refresh the document display
                                LogSeparatorTrace($"[{DateTime.Now:HH:mm:ss.fff}] PropertyChanged: CitationHide - About to call RefreshInvestigationSeparators()");
                                RefreshCitationDisplayAfterLinkedReportChange();
                            }
                            finally
                            {
                                Mouse.OverrideCursor = null;
                            }
                        }
                        
                        // Force CommandManager to invalidate and re-evaluate command can-execute states
                        // This ensures IsEnabled properties are updated immediately
                        CommandManager.InvalidateRequerySuggested();
                        break;
                    case nameof(LinkedReportOptionsViewModel.CitationUseSeparator):
                        // Log the PropertyChanged event
                        LogSeparatorTrace($"[{DateTime.Now:HH:mm:ss.fff}] PropertyChanged: CitationUseSeparator = {viewModel.CitationUseSeparator}");
                        // The user's raw separator choice is stored unchanged. Only the value
                        // pushed to the style is combined with the hidden flag.
                        this.CitationReportFileData.CitationUseSeperator = viewModel.CitationUseSeparator;
                        // Update the current InvestigationReferenceStyle
                        if (this.MainDocument?.SelectedBibliographicStyle is InvestigationReferenceStyle invStyleUseSeparator)
                        {
                            Mouse.OverrideCursor = Cursors.Wait;
                            try
                            {
                                // Respect the hidden flag: never allow separators when citations are hidden
                                bool newUseSeparator = viewModel.CitationUseSeparator && !viewModel.CitationHide;
                                // For example, turning separators on while citations are hidden
                                // still leaves the style at false, until CitationHide is cleared.
                                invStyleUseSeparator.CitationUseSeparator = newUseSeparator;
                                // Refresh the document display using the centralized refresh logic
                                LogSeparatorTrace($"[{DateTime.Now:HH:mm:ss.fff}] PropertyChanged: CitationUseSeparator - About to call RefreshInvestigationSeparators()");
                                RefreshCitationDisplayAfterLinkedReportChange();
                            }
                            finally
                            {
                                Mouse.OverrideCursor = null;
                            }
                        }
                        break;

                    case nameof(LinkedReportOptionsViewModel.CitationSeparator):
                        // Log the PropertyChanged event
                        LogSeparatorTrace($"[{DateTime.Now:HH:mm:ss.fff}] PropertyChanged: CitationSeparator = '{viewModel.CitationSeparator}'");
                        // The separator text is always stored in the report data, including during
                        // a load. Only the style update and the field refresh below are skipped.
                        this.CitationReportFileData.CitationSeperator = viewModel.CitationSeparator;
                        // Skip the refresh while a document is loading or when the current open skips citation field refresh;
                        // only a genuine user change retargets all fields.
                        if (suppressCitationRefreshDuringLoad || skipCitationFieldRefreshForCurrentOpen)
                        {
                            // Unlike the other citation cases, this one checks both load flags,
                            // because a refresh would retarget every citation field in the
                            // document.
                            break;
                        }
                        if (this.MainDocument?.SelectedBibliographicStyle is InvestigationReferenceStyle invStyleSeparator)
                        {
                            Mouse.OverrideCursor = Cursors.Wait;
                            try
                            {
                                invStyleSeparator.CitationSeparator = viewModel.CitationSeparator;
                                // Refresh the document display using the centralized refresh logic
                                LogSeparatorTrace($"[{DateTime.Now:HH:mm:ss.fff}] PropertyChanged: CitationSeparator - About to call RefreshInvestigationSeparators()");
                                RefreshCitationDisplayAfterLinkedReportChange();
                            }
                            finally
                            {
                                Mouse.OverrideCursor = null;
                            }
                        }
                        break;
                    // Stored only. The document and the style are not touched.
                    case nameof(LinkedReportOptionsViewModel.CitationHidePdfSaveAs):
                        this.CitationReportFileData.CitationHidePdfSaveAs = viewModel.CitationHidePdfSaveAs;
                        break;
                    // The link and attachment style cases mirror each other. Each rejects a choice
                    // equal to the other style, resolves the display name to a StyleDefinition,
                    // persists it, and restyles all citations of its type.
                    case nameof(LinkedReportOptionsViewModel.CitationDefaultLinkStyleDefinition):
                        // Skip only if we're restoring a previous selection (revert)
                        if (this.isRestoringLinkStyleSelection)
                        {
                            // The flag is cleared on the first re-entry after a revert, so only
                            // the change caused by the revert itself is skipped.
                            this.isRestoringLinkStyleSelection = false;
                            break;
                        }
                        
                        // Both display names are read from the view model, so the check below sees
                        // the new link value against the current attachment value.
                        string linkStyleDisplayName = viewModel.CitationDefaultLinkStyleDefinition;
                        string attachmentStyleDisplayName = viewModel.CitationDefaultAttachmentStyleDefinition;
                        
                        // Validate Link and Attachment styles are different
                        if (!string.IsNullOrEmpty(linkStyleDisplayName) && 
                            !string.IsNullOrEmpty(attachmentStyleDisplayName) &&
                            string.Equals(linkStyleDisplayName, attachmentStyleDisplayName, StringComparison.OrdinalIgnoreCase))
                        {
                            // Show warning and revert to previous value
                            WrappedRadWindow.Alert(Properties.Resources.CitationStylesMustBeDifferentMessage);
                            // The flag is set before the assignment, so the PropertyChanged raised
                            // by reverting is swallowed by the guard above instead of being
                            // validated again.
                            this.isRestoringLinkStyleSelection = true;
                            // The revert goes to the last accepted link style, or to the built-in
                            // default when nothing has been accepted yet in this session.
                            viewModel.CitationDefaultLinkStyleDefinition = string.IsNullOrEmpty(this.previousLinkStyleDisplayName)
                                ? CitationReportStyleDefinitions.LinkedStyleDefinitionDefault.DisplayName
                                : this.previousLinkStyleDisplayName;
                            break;
                        }
                        
                        // Match by display name (handles "(Modified)" suffix)
                        StyleDefinition linkStyleDefinition = GetStyleDefinitionFromDisplayName(linkStyleDisplayName);
                        
                        // A display name that resolves to no definition is ignored, and nothing is
                        // stored or saved.
                        if (linkStyleDefinition == null)
                        {
                            break;
                        }
                        
                        // Skip if already set correctly.
                        if (this.CitationReportFileData.LinkedStyleDefinition == linkStyleDefinition.Name)
                        {
                            // A matching stored Name skips the environment save and the
                            // document-wide restyle. previousLinkStyleDisplayName is also not
                            // updated on this path.
                            break;
                        }
                        
                        // Update report file data
                        this.CitationReportFileData.LinkedStyleDefinition = linkStyleDefinition.Name;
                        
                        // Update environment config
                        this.WordEnvironmentManagerStorage.CiteReportEnvironmentViewModel.CitationDefaultLinkStyleDefinition = linkStyleDefinition.Name;
                        // The choice is written both to this report's data and to the editor
                        // environment, and the environment is saved to storage at once.
                        this.WordEnvironmentManagerStorage.Save();
                        
                        // Apply to document immediately
                        if (this.MainDocument.SelectedBibliographicStyle is InvestigationReferenceStyle invStyleApply)
                        {
                            // The document is restyled only when the selected style is an
                            // InvestigationReferenceStyle. Otherwise the new setting is stored and
                            // applied later.
                            Mouse.OverrideCursor = Cursors.Wait;
                            try
                            {
                                // Ensure the style is available in the document before changing citation styles
                                this.MainDocument.EnsureStyleInDocument(linkStyleDefinition);
                                
                                // The definition is read back through the report data just
                                // updated, after EnsureStyleInDocument has added the style to the
                                // document.
                                StyleDefinition styleDefinition = this.CitationReportFileData.GetLinkedStyleDefinition(this.MainDocument);
                                // The source list is empty rather than null when the report has no
                                // source storages, so the restyle call always receives a list.
                                List<IBibliographicSource> bibliographicSources = this.CitationReportFileData.BibliographicSourceStorages?.Cast<IBibliographicSource>().ToList() ?? new System.Collections.Generic.List<IBibliographicSource>();
                                // Only citations of the WebAddress type get the link style. Cite
                                // fields are then refreshed with the tag-to-link-style map, and
                                // the status bar format is updated.
                                this.MainDocumentEditor?.ChangeAllCitationStylesByType(CitationType.WebAddress, styleDefinition, bibliographicSources);
                                this.MainDocumentEditor?.UpdateCiteFields(this.GetTagNameToUseLinkStyleMap());
                                this.UpdateStatsBarCitationFormat();
                                
                            }
                            finally
                            {
                                Mouse.OverrideCursor = null;
                            }
                        }

                        // Update previous value for future revert
                        this.previousLinkStyleDisplayName = linkStyleDisplayName;
                        // The accepted display name was just recorded so that a later rejected
                        // choice can revert to it.
                        break;
                        
                    // The attachment-style case works the same way as the link-style case, using
                    // its own restore flag, previous name and default.
                    case nameof(LinkedReportOptionsViewModel.CitationDefaultAttachmentStyleDefinition):
                        // Skip only if we're restoring a previous selection (revert)
                        if (this.isRestoringAttachmentStyleSelection)
                        {
                            // This consumes the single re-entry caused by the revert assignment
                            // below.
                            this.isRestoringAttachmentStyleSelection = false;
                            break;
                        }
                        
                        string attachmentStyleDisplayNameNew = viewModel.CitationDefaultAttachmentStyleDefinition;
                        string linkStyleDisplayNameCheck = viewModel.CitationDefaultLinkStyleDefinition;
                        
                        // Validate Link and Attachment styles are different
                        if (!string.IsNullOrEmpty(attachmentStyleDisplayNameNew) && 
                            !string.IsNullOrEmpty(linkStyleDisplayNameCheck) &&
                            string.Equals(attachmentStyleDisplayNameNew, linkStyleDisplayNameCheck, StringComparison.OrdinalIgnoreCase))
                        {
                            // Show warning and revert to previous value
                            WrappedRadWindow.Alert(Properties.Resources.CitationStylesMustBeDifferentMessage);
                            // Setting the flag first makes the reverting assignment's
                            // PropertyChanged stop at the guard.
                            this.isRestoringAttachmentStyleSelection = true;
                            viewModel.CitationDefaultAttachmentStyleDefinition = string.IsNullOrEmpty(this.previousAttachmentStyleDisplayName)
                                ? CitationReportStyleDefinitions.AttachedStyleDefinitionDefault.DisplayName
                                : this.previousAttachmentStyleDisplayName;
                            break;
                        }
                        
                        // Match by display name (handles "(Modified)" suffix)
                        StyleDefinition attachmentStyleDefinition = GetStyleDefinitionFromDisplayName(attachmentStyleDisplayNameNew);
                        
                        // An unresolvable display name leaves all stored settings as they were.
                        if (attachmentStyleDefinition == null)
                        {
                            break;
                        }

                        // Skip if already set correctly
                        if (this.CitationReportFileData.AttachedStyleDefinition == attachmentStyleDefinition.Name)
                        {
                            // An unchanged Name avoids the save and the restyle. The previous
                            // display name is not refreshed here.
                            break;
                        }
                        
                        // Update report file data
                        this.CitationReportFileData.AttachedStyleDefinition = attachmentStyleDefinition.Name;
                        
                        // Update environment config
                        this.WordEnvironmentManagerStorage.CiteReportEnvironmentViewModel.CitationDefaultAttachmentStyleDefinition = attachmentStyleDefinition.Name;
                        // The new attachment style becomes the environment default and is
                        // persisted immediately.
                        this.WordEnvironmentManagerStorage.Save();
                        
                        // Apply to document immediately
                        if (this.MainDocument.SelectedBibliographicStyle is InvestigationReferenceStyle invStyleApplyAttachment)
                        {
                            Mouse.OverrideCursor = Cursors.Wait;
                            try
                            {
                                // Ensure the style is available in the document before changing citation styles
                                this.MainDocument.EnsureStyleInDocument(attachmentStyleDefinition);
                                
                                // The definition is re-read from the report data after
                                // EnsureStyleInDocument, so the restyle uses the version present
                                // in the document.
                                StyleDefinition styleDefinition = this.CitationReportFileData.GetAttachedStyleDefinition(this.MainDocument);

                                List<IBibliographicSource> bibliographicSources = this.CitationReportFileData.BibliographicSourceStorages?.Cast<IBibliographicSource>().ToList() ?? new System.Collections.Generic.List<IBibliographicSource>();
                                // Only AttachedFile citations are restyled. The sources default to
                                // an empty list when the report holds none.
                                this.MainDocumentEditor?.ChangeAllCitationStylesByType(CitationType.AttachedFile, styleDefinition, bibliographicSources);
                                this.MainDocumentEditor?.UpdateCiteFields(this.GetTagNameToUseLinkStyleMap());
                                this.UpdateStatsBarCitationFormat();
                                
                            }
                            finally
                            {
                                Mouse.OverrideCursor = null;
                            }
                        }

                        // Update previous value for future revert
                        this.previousAttachmentStyleDisplayName = attachmentStyleDisplayNameNew;
                        break;

                    // When a new ItemKeySettings object arrives, this handler subscribes to its
                    // changes and hands it to the project's document manager. A null value leaves
                    // both untouched.
                    case nameof(LinkedReportOptionsViewModel.ItemKeySettings):
                        {
                            //Subscribe to PropertyChanged on the KeySettings
                            if (viewModel.ItemKeySettings != null)
                            {
                                // The subscription and the hand-off read the
                                // linkedReportOptionsViewModel field rather than the sender
                                // variable.
                                this.linkedReportOptionsViewModel.ItemKeySettings.PropertyChanged += this.ItemKeySettingsViewModel_PropertyChanged;
                                this.InvestigationProjectViewModel.DocumentManager.ItemKeySettings = this.linkedReportOptionsViewModel.ItemKeySettings;
                            }
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Any change inside the item-key settings marks the document dirty, without the
        /// load-suppression check used above. It also re-publishes the settings to the document
        /// manager.
        /// </summary>
        private void ItemKeySettingsViewModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            this.CiteReportUtility.TrySetDocumentChanged(true);
            this.InvestigationProjectViewModel.DocumentManager.ItemKeySettings = this.linkedReportOptionsViewModel.ItemKeySettings;

            // Propagate ItemKey-pattern changes into the live InvestigationStorage so
            // ItemKeyReference fields that look up ItemKeySettings at render time pick up the
            // updated pattern without requiring a fresh project load.
            if (this.CitationReportFileData?.InvestigationStorage != null &&
                this.linkedReportOptionsViewModel?.ItemKeySettings != null)
            {
                // A DTO copy of the settings replaces the one in the live InvestigationStorage.
                // This runs only when both the storage and the settings exist.
                this.CitationReportFileData.InvestigationStorage.ItemKeySettings =
                    this.linkedReportOptionsViewModel.ItemKeySettings.ToDto();
            }
        }

        /// <summary>
        /// Mirrors editor environment settings into this view model, or persists them. Property
        /// names that match no case are ignored.
        /// </summary>
        private void WordEnvironmentViewModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (sender is CiteReportEnvironmentSettingsViewModel viewModel)
            {
                switch (e.PropertyName)
                {
                    // The ribbon collapse state and the paste popup switch are copied into this
                    // view model's own properties.
                    case nameof(CiteReportEnvironmentSettingsViewModel.RibbonMenuCollapsed):
                        this.RibbonMenuCollapsed = viewModel.RibbonMenuCollapsed;
                        break;

                    case nameof(CiteReportEnvironmentSettingsViewModel.IsPasteOptionsPopupEnabled):
                        this.IsPasteOptionsPopupEnabled = viewModel.IsPasteOptionsPopupEnabled;
                        break;

                    // A change to any one of the three user fields rebuilds CurrentUser from the
                    // storage's combined CitationUser.
                    case nameof(CiteReportEnvironmentSettingsViewModel.UserName):
                    case nameof(CiteReportEnvironmentSettingsViewModel.UserGroup):
                    case nameof(CiteReportEnvironmentSettingsViewModel.UserEmail):
                        this.CurrentUser = this.WordEnvironmentManagerStorage.CitationUser;
                        break;

                    // These settings are only persisted here. Nothing else in this view model
                    // changes.
                    case nameof(CiteReportEnvironmentSettingsViewModel.HideIntroductionVideo):
                        this.WordEnvironmentManagerStorage.Save();
                        break;

                    // The AI preference changes are saved but not applied. The active service
                    // stays as built until SetAIServiceHelper runs again.
                    case nameof(CiteReportEnvironmentSettingsViewModel.PreferredAIProvider):
                    case nameof(CiteReportEnvironmentSettingsViewModel.PreferredAIModel):
                    case nameof(CiteReportEnvironmentSettingsViewModel.PreferredAIOperation):
                    case nameof(CiteReportEnvironmentSettingsViewModel.ShowAIProgress):
                    case nameof(CiteReportEnvironmentSettingsViewModel.AutoReplaceWithAI):
                        this.WordEnvironmentManagerStorage.Save();
                        break;


                }
            }
        }

        /// <summary>
        /// Applies the environment's current document defaults to the given document. The caller
        /// decides which document and when.
        /// </summary>
        internal void SetDocumentDefaults(RadDocument document)
        {
            document.SetDocumentDefaults(this.WordEnvironmentManagerStorage.CiteReportEnvironmentViewModel.GetDocumentDefaults());
        }

        /// <summary>
        /// Takes the Delete groups out of the editor's context menu. It then adds a group holding a
        /// snippet item and a rewrite item, each only when its condition holds.
        /// </summary>
        internal void ContextMenuShowingHandler(object sender, ContextMenuEventArgs e)
        {
            //remove the delete menu items
            var contextMenuGroup = new ContextMenuGroup();

            // The matches are copied with ToList first, because removing items while enumerating
            // the same collection would throw.
            var groupsToRemove = e.ContextMenuGroupCollection.Where(o => o.Type == ContextMenuGroupType.Delete).ToList();
            foreach (var groupToRemove in groupsToRemove)
            {
                e.ContextMenuGroupCollection.Remove(groupToRemove);
            }

            // The snippet item appears only when at least one snippet template folder exists.
            if (this.WordEnvironmentManagerStorage.CiteReportEnvironmentViewModel.ReportTemplateManagementViewModelSnippets.ReportTemplateFolderViewModels.Any())
            {
                // Each menu item is created fresh every time the menu opens, so its Click handler
                // is attached to a new item each time.
                var insertItem = new RadMenuItem();
                insertItem.Header = Resources.InsertSnippetText;
                insertItem.Click += InsertSnippetMenuItem_Click;
                contextMenuGroup.Add(insertItem);
            }

            // Visibility is decided once when the menu opens. The enabled state is bound below, so
            // it tracks IsAIRequestAllowed on this view model while the menu is shown.
            if (IsAIRequestVisible)
            {
                var rewriteItem = new RadMenuItem();
                rewriteItem.Header = Resources.RewriteTextAIText;
                rewriteItem.SetBinding(UIElement.IsEnabledProperty, new Binding(nameof(this.IsAIRequestAllowed)) { Source = this });
                rewriteItem.Click += this.RewriteAIMenuItem_Click;

                contextMenuGroup.Add(rewriteItem);
            }


            // An empty group is never added, so the menu gets no blank section when neither item
            // applies.
            if (contextMenuGroup.Count > 0)
            {
                e.ContextMenuGroupCollection.Add(contextMenuGroup);
            }
        }

        /// <summary>
        /// The rewrite is handed to ContextMenuCloseUtility.CloseMenusAndDefer rather than called
        /// directly from the click.
        /// </summary>
        private void RewriteAIMenuItem_Click(object sender, RoutedEventArgs e)
        {
            ContextMenuCloseUtility.CloseMenusAndDefer(this.RewriteOpenAIText);
        }

        /// <summary>
        /// Rebuilds _currentAIService and _textProcessor from the preferred API key. If no usable
        /// key exists, or any step throws, both end up null.
        /// </summary>
        private void SetAIServiceHelper()
        {
            // The outer catch turns any failure into a null service and processor. A factory
            // created before the failure stays cached.
            try
            {
                //Get the preferred API key based on user preferences, then first available key
                var apiKeyViewModel = this.GetPreferredAIApiKey();

                // A null key means neither the preferred provider nor any supported provider has a
                // non-empty key.
                if (apiKeyViewModel != null)
                {
                    //Initialize the factory if needed
                    if (_aiServiceFactory == null)
                    {
                        // The factory is created only once and reused on later calls. Each call
                        // still creates a new service for the current key.
                        var serviceProviderWrapper = new ServiceProviderWrapper(DependencyContainerBootstrapper.DependencyContainer);

                        // Try to get logger from container, fallback to creating one
                        ILogger<AIServiceFactory> aiServiceFactoryLogger = null;
                        // The fallback logger is built only when the container lookup throws. A
                        // lookup that returns no matching logger leaves the variable null.
                        try
                        {
                            aiServiceFactoryLogger = serviceProviderWrapper.GetService(typeof(ILogger<AIServiceFactory>)) as ILogger<AIServiceFactory>;
                        }
                        catch
                        {
                            // If logger not registered, create a basic one
                            aiServiceFactoryLogger = LoggerFactory.Create(builder => builder.AddConsole().AddDebug()).CreateLogger<AIServiceFactory>();
                        }

                        // The service below is created from the key's provider id, its secret and
                        // the model chosen by GetModelForProvider for that provider.
                        this._aiServiceFactory = new AIServiceFactory(serviceProviderWrapper, aiServiceFactoryLogger);
                    }

                    //Create service using the selected API key
                    this._currentAIService = this._aiServiceFactory.CreateService(apiKeyViewModel.ProgrammaticId, apiKeyViewModel.Key, GetModelForProvider(apiKeyViewModel.ProgrammaticId));

                    //Initialize the enhanced text processor with logging
                    var textProcessorServiceProviderWrapper = new ServiceProviderWrapper(DependencyContainerBootstrapper.DependencyContainer);

                    // The text processor gets its logger the same way as the factory: from the
                    // container, or from a console and debug logger if the lookup throws.
                    ILogger<AITextProcessor> aiTextProcessorLogger = null;
                    try
                    {
                        aiTextProcessorLogger = textProcessorServiceProviderWrapper.GetService(typeof(ILogger<AITextProcessor>)) as ILogger<AITextProcessor>;
                    }
                    catch
                    {
                        // If logger not registered, create a basic one
                        aiTextProcessorLogger = LoggerFactory.Create(builder => builder.AddConsole().AddDebug()).CreateLogger<AITextProcessor>();
                    }

                    // The processor wraps the service created just above, so both always refer to
                    // the same provider and key.
                    this._textProcessor = new AITextProcessor(this._currentAIService, aiTextProcessorLogger);

                    // Try to get audit trail service
                    DependencyContainerBootstrapper.DependencyContainer?.Resolve<IAIAuditTrail>();
                }
                else
                {
                    // With no usable key, the previous service and processor are cleared rather
                    // than kept.
                    this._currentAIService = null;
                    this._textProcessor = null;
                }
            }
            catch (Exception)
            {
                // Any exception during setup leaves the AI features with no service and no
                // processor.
                this._currentAIService = null;
                this._textProcessor = null;
            }
        }

        // Helper method to determine preferred AI API key based on user preferences, then first available supported key
        private ApiKeyViewModel GetPreferredAIApiKey()
        {
            // The supported-provider list is used only by the fallback. The preferred provider is
            // accepted without checking it against this list.
            var supportedProviders = AIProviderHelper.GetSupportedProviders();

            // Get user preferences
            var preferences = this.WordEnvironmentManagerStorage.CiteReportEnvironmentViewModel;

            // Debug: List all API keys
            if (preferences.ApiKeys != null)
            {
                // Only each key's provider id and category are written to debug output.
                foreach (var key in preferences.ApiKeys)
                {
                    System.Diagnostics.Debug.WriteLine($"DEBUG: API Key Provider: '{key.ProgrammaticId}', Category: '{key.Category}'");
                }
            }

            // 1. First try to use the preferred AI provider
            if (!string.IsNullOrEmpty(preferences.PreferredAIProvider) &&
                preferences.PreferredAIProvider != "None")
            {
                // Provider ids are compared with ==, so the match is case-sensitive. A preferred
                // provider whose key is empty is passed over.
                var preferredKey = this.WordEnvironmentManagerStorage.CiteReportEnvironmentViewModel.ApiKeys
                    .FirstOrDefault(apiKey => apiKey.ProgrammaticId == preferences.PreferredAIProvider &&
                                             !string.IsNullOrEmpty(apiKey.Key));

                // For example, a preferred provider with an empty key falls through to the first
                // supported provider that has a non-empty key.
                if (preferredKey != null)
                {
                    return preferredKey;
                }
            }

            // 2. Fallback to first available supported key
            return this.WordEnvironmentManagerStorage.CiteReportEnvironmentViewModel.ApiKeys
                .FirstOrDefault(apiKey => supportedProviders.Contains(apiKey.ProgrammaticId) &&
                                         !string.IsNullOrEmpty(apiKey.Key));
        }

        /// <summary>
        /// Maps a provider id to the model name passed to CreateService. Only two provider ids are
        /// recognised.
        /// </summary>
        private string GetModelForProvider(string providerType)
        {
            switch (providerType)
            {
                case "OpenAI":
                    return "gpt-3.5-turbo"; // Default model
                case "Gemini":
                    return "gemini-pro";
                // Any other provider id, including one accepted as the user's preference, gets a
                // null model.
                default:
                    return null;
            }
        }

    }
}
