/*
 * Handles the main window's supporting-document actions: replacing the file behind a selected
 * source and adding a single file or a folder's files as new bibliographic sources. It also holds
 * the handlers for storage, environment, rich-text comment and linked-report option events. The
 * replace and add paths first refuse to run in a read-only session. Added files pass a lock check
 * and, for a single file, an optional conversion to PDF. PDFs are then sent for OCR, and each file
 * becomes a Misc source through supportingDocumentUtility, with the loaded file saved afterwards
 * when it is local. Loading environment settings marks the report load manager ready, applies
 * display and logging options, and refreshes the template catalog and AI availability.
 */
using CitationEditor.Helpers;
using CitationEditor.Models;
using SolreTro.AI.Factory;
using SolreTro.Api.Dto;
using SolreTro.Api.ServiceDefinitions;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Documents.Pdf;
using SolreTro.Extensions;
using SolreTro.Platform.Dto;
using SolreTro.Platform.ViewModel;
using SolreTro.Reports.ViewModel;
using SolreTro.Windows;
using SolreTro.Windows.Controls;
using SolreTro.Windows.Diagnostics;
using SolreTro.Windows.Dialogs;
using SolreTro.Windows.Documents;
using SolreTro.Windows.Documents.Import;
using SolreTro.Windows.Documents.Import.IO;
using SolreTro.Windows.Documents.Import.ViewModels;
using SolreTro.Windows.Reporting;
using SolreTro.Windows.Reporting.CitationReport;
using SolreTro.Windows.Reporting.ViewModels;
using SolreTro.Windows.Word.Citation;
using SolreTro.Windows.Word.Dto;
using SolreTro.Windows.Word.FormatProviders;
using SolreTro.Windows.Word.ViewModels;
using Microsoft.Win32;
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.RichTextBoxUI;
using Telerik.Windows.Documents.UI;
using SolreTro.DataTypes;
using SolreTro.Documents.ViewModel;
using SolreTro.DependencyInjection;
using SolreTro.Entities;
using SolreTro.Licensing;
using SolreTro.IO;
using SolreTro.Windows.Word;
using SolreTro.Messaging;
using CitationEditor.Utilities;
using SolreTro.Reports;
using System.Diagnostics;


namespace CitationEditor.ViewModels
{
    public partial class MainWindowViewModel : ViewModelBase, IReportLoadHost, IGlobalSupportingDocumentSearchContext, Ribbon.IUserOptionsHost, IReportSwitchHost
    {
        /// <summary>
        /// Replaces the file of the selected source, keeping its original extension, through a
        /// modal replace window that this view model wires up and whose result it reports on the
        /// status line.
        /// </summary>
        private void ReplaceFile()
        {
            if (IsReadOnlySession)
            {
                MessageBox.Show(Properties.Resources.ReadOnlyEditBlockedText, string.Empty, MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }
            // Nothing happens unless the selected citable item is a BibliographicSourceViewModel;
            // any other selection or null leaves the method without effect.
            var source = this.BibliographicSourcesViewModel?.SelectedCitableItem as BibliographicSourceViewModel;
            if(source != null)
            {
                // Internet site sources are not replaced through a file, so a message is shown and
                // no dialog opens.
                if(source.SourceType == SolreTro.OpenXml.Office.Word.BibliographicReferences.BibliographicSourceType.InternetSite)
                {
                    MessageBox.Show(Properties.Resources.ReplaceURLMessage, string.Empty, MessageBoxButton.OK, MessageBoxImage.Question);
                    return;
                }

                // The dialog only offers the extension of the source's stored original file, the one
                // the replacement must keep (a converted source is shown as PDF but replaced by its
                // original type). For example, ".docx" gives the filter "docx file (*.docx)|*.docx".
                var fileExtension = source.FileExtension;

                var dlg = new OpenFileDialog
                {
                    Title = Properties.Resources.SelectReplacementFileText,
                    Filter = $"{fileExtension.Replace(".", string.Empty)} file (*{fileExtension})|*{fileExtension}"
                };

            
                // ShowDialog returns a nullable bool, and only true continues; cancelling the file
                // picker changes nothing.
                if (dlg.ShowDialog(Application.Current?.MainWindow) == true)
                {
                    var replaceSDWindow = new ReplaceSupportingDocumentWindow
                    {
                        WindowStartupLocation = WindowStartupLocation.CenterOwner,
                        Owner = Application.Current?.MainWindow
                    };

                    // Whether the replaced version is kept comes from the loaded file's
                    // StoreSupportingDocumentFileVersion setting, not from a per-call choice.
                    ReplaceSupportingDocumentViewModel vm = new ReplaceSupportingDocumentViewModel
                    {
                        BibliographicSourceViewModel = source,
                        BibliographicSourcesViewModel = this.BibliographicSourcesViewModel,
                        FileName = dlg.FileName,
                        KeepReplacedVersion = this.CitationReportFileData.StoreSupportingDocumentFileVersion,
                        CitationReportFile = this.CiteReportUtility.CitationReportFile
                    };

                    // The subscription lets the displayed source URL refresh once the replace
                    // window reports that the document was replaced.
                    vm.SupportingDocumentReplaced += new ReplaceSupportingDocumentViewModel.SupportingDocumentReplacedEventHandler(ReplaceSupportingDocumentViewModel_SupportingDocumentReplaced);
                    
                    replaceSDWindow.DataContext = vm;
                    replaceSDWindow.ShowDialog();
                    // The status text is updated only when the window closed with a true result; a
                    // null or false result leaves LeftStatus1 as it was.
                    if (replaceSDWindow.DialogResult.HasValue)
                    {
                        if (replaceSDWindow.DialogResult.Value)
                        {
                            this.LeftStatus1 = vm.ReplacementResults;
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Raised by the replace view model; the sender is cast back to read the replaced source,
        /// and a sender of any other type is ignored.
        /// </summary>
        private void ReplaceSupportingDocumentViewModel_SupportingDocumentReplaced(object source, EventArgs EventArgs)
        {
            var vm = source as ReplaceSupportingDocumentViewModel;

            if (vm != null)
            {
                this.DisplaySourceURL(vm.BibliographicSourceViewModel);
            }
        }


        /// <summary>
        /// Forwards to AddFolderToBibliographicSourceAsync, which does its own read-only and
        /// existence checks.
        /// </summary>
        private async Task AddFileFolder(string folderName)
        {
            await AddFolderToBibliographicSourceAsync(folderName);
        }

        /// <summary>
        /// Adds one file as a new Misc source; convertCheck lets the file helper convert it to PDF
        /// first, and PDFs are sent for OCR so the source records a page count.
        /// </summary>
        private async Task AddFileToBibliographicSourceAsync(string filePath, bool convertCheck)
        {
            if (IsReadOnlySession)
            {
                MessageBox.Show(Properties.Resources.ReadOnlyEditBlockedText, string.Empty, MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }
            var filePathUse = filePath;
            var moveFolderOption = false;
            PdfDocumentDetail document = null;

            FileInfo fileinfo = new FileInfo(filePathUse);
            // A locked file is rejected before any conversion or OCR starts.
            if (fileinfo.IsFileLocked())
            {
                MessageBox.Show(Properties.Resources.FileInUseText, string.Empty, MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }

            if (convertCheck)
            {
                // The converted output replaces the path only when the result is ConvertedToPdf;
                // any other result keeps the original file.
                var check = fileHelper.FileConvertFileOption(filePath, true);
                if (check.ConvertedResult == ConvertedResult.ConvertedToPdf)
                {
                    filePathUse = check.OutputFile;
                }
            }

            int pageCount = 0;
            var citationSource = CitationSource.Unknown;
            // The check runs on the possibly converted path, so a file converted to PDF takes the
            // PDF branch and is sent for OCR.
            if (filePathUse.IsPDFFile())
            {
                // PDF portfolios cannot be attached, so they are rejected with an alert before
                // OCR.
                if (SolreTro.DocumentProcessing.PdfDocumentUtility.GetPdfDocument(filePathUse).IsPortfolio)
                {
                    WrappedRadWindow.Alert(new DialogParameters { Header = Properties.Resources.CannotUseFileAttachment,  Content = Properties.Resources.PDFIsPortfolioText });
                    return;
                }

                //If it is a pdf we also do the OCR.
                fileHelper.FeedbackWindow = FeedbackWindow.ProgressWindow;
                // When OCR returns no document, the page count stays 0 and the source stays marked
                // as Unknown.
                document = await fileHelper.OCRFileOptionAsync(filePathUse);
                if (document != null)
                {
                    if (document.OCRedByDocumentViewer)
                    {
                        // When the document viewer produced an OCRed copy, that copy becomes the
                        // file the source points to.
                        filePathUse = document.OcredFileName;
                    }
                    pageCount = document.TotalPages;
                    citationSource = CitationSource.PdfFile;
                }
            }
            else
            {
                // Non-PDF files must pass the attachment check; on refusal its ReasonNotAllowed
                // text is shown and no source is created.
                var fileAllowed = SolreTro.DocumentProcessing.PdfUtility.CheckFileAllowedToAttach(filePath);
                if (!fileAllowed.FileAllowed)
                {
                    WrappedRadWindow.Alert(new DialogParameters {Header = Properties.Resources.CannotUseFileAttachment, Content = fileAllowed.ReasonNotAllowed });
                    return;
                }

                // Attachments keep a page count of 0 and no document detail.
                citationSource = CitationSource.Attachment;
            }
            // DocumentDetail is null for non-PDF files or when OCR returned nothing.
            var pdfImportResult = new PdfFileViewModel
            {
                IsPdf = filePathUse.IsPDFFile(),
                DocumentDetail = document
            };
            var bibloSource = BibliographicSourceViewModel.CreateWithDefaults();
            bibloSource.SourceType = SolreTro.OpenXml.Office.Word.BibliographicReferences.BibliographicSourceType.Misc;
            bibloSource.CitationSource = citationSource;
            bibloSource.URL = filePathUse;
            // The page count is stored both as text and as a number; for example, a 12-page PDF
            // gives Pages "12" and PdfPageCt 12.
            bibloSource.Pages = pageCount.ToString();
            bibloSource.PdfPageCt = pageCount;
            
            
            // The loaded file is saved only when the source was created and the citation file is
            // stored locally.
            if (supportingDocumentUtility.CreateBibloSourceDocument(bibloSource, moveFolderOption, pdfImportResult, true))
            {
                if (this.CitationFileType == CitationFileType.Local) //if file is saved we update the file;
                {
                    SaveLoadedFile();
                }
            }
        }
        /// <summary>
        /// Imports the top-level files of a folder, one new Misc source per file, after asking the
        /// user to confirm the count.
        /// </summary>
        private async Task AddFolderToBibliographicSourceAsync(string folderPath)
        {
            if (IsReadOnlySession)
            {
                MessageBox.Show(Properties.Resources.ReadOnlyEditBlockedText, string.Empty, MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }            
            var dirInfo = new DirectoryInfo(folderPath);
            // A missing folder only shows a warning.
            if (dirInfo.Exists)
            {
                // Directory.GetFiles without a search option lists only the folder's own files,
                // not subfolders.
                var filesArray = Directory.GetFiles(folderPath);
                if (filesArray != null && filesArray.Length > 0)
                {
                    // Files with a .cit extension are left out in any letter case, so "Report.CIT"
                    // is skipped; the confirmation shows the count after this filtering.
                    filesArray = filesArray
                        .Where(o => System.IO.Path.GetExtension(o).ToLower() != ".cit").ToArray();

                    var importQuestion =
                        CommonDialogs.ConfirmWithResult(Properties.Resources.ImportFilesText, string.Format(Properties.Resources.ImportNFilesOption, filesArray.Length));

                    if (importQuestion)
                    {
                        var newFolderLocation = string.Empty;

                        var text = new StringBuilder();
                        // ct counts locked files and text gathers their names so they can be
                        // reported together after the loop.
                        var ct = 0;
                        foreach (var fileName in filesArray)
                        {
                            FileInfo fileinfo = new FileInfo(fileName);
                            // A locked file is skipped and recorded rather than stopping the whole
                            // import.
                            if (fileinfo.IsFileLocked())
                            {
                                ct++;
                                text.AppendLine(Path.GetFileName(fileName));
                                continue;
                            }
                            else
                            {

                                var newfile = fileName;
                                if (!string.IsNullOrEmpty(newFolderLocation))
                                {
                                    newfile = Path.Combine(newFolderLocation, Path.GetFileName(fileName));
                                }

                                var fileToUse = newfile;
                                var pageCount = 0;
                                // Each PDF is sent for OCR in turn; the OCRed copy is used when
                                // the viewer made one, and the page count falls back to 0 when OCR
                                // returned nothing.
                                if (newfile.IsPDFFile())
                                {
                                    fileHelper.FeedbackWindow = FeedbackWindow.ProgressWindow;
                                    var document = await fileHelper.OCRFileOptionAsync(newfile);                                                                                                            
                                    if (document != null && document.OCRedByDocumentViewer)
                                    {
                                        fileToUse = document.OcredFileName;
                                    }
                                    else
                                    {
                                        fileToUse = newfile;
                                    }
                                    pageCount = document?.TotalPages ?? 0;
                                }                                
                                    // Unlike the single-file path, CitationSource is left at its
                                    // default and no PdfFileViewModel is passed, and the creation
                                    // result is not checked.
                                    var bibloSource = BibliographicSourceViewModel.CreateWithDefaults();
                                    bibloSource.SourceType = SolreTro.OpenXml.Office.Word.BibliographicReferences.BibliographicSourceType.Misc;
                                    bibloSource.URL = fileToUse;                                                               
                                    bibloSource.Pages = pageCount.ToString();
                                    bibloSource.PdfPageCt = pageCount;
                                    supportingDocumentUtility.CreateBibloSourceDocument(bibloSource, false);
                                    // A local citation file is saved after every imported file,
                                    // not once at the end.
                                    if (this.CitationFileType == CitationFileType.Local) //if file is saved we update the file;
                                    {
                                        SaveLoadedFile();
                                    }                               
                            }
                        }


                        // The alert gives the count and then one name per line; for example, two
                        // locked files give a count of 2 followed by both names.
                        if (ct > 0)
                        {
                            WrappedRadWindow.Alert(new DialogParameters {Header = Properties.Resources.NotImportedText, Content = string.Format(Properties.Resources.LockedFileCountMessage, ct) + Environment.NewLine + text.ToString() });
                        }


                    }
                }
                else
                {
                    MessageBox.Show(Properties.Resources.NoFilesInFolderMessage, string.Empty, MessageBoxButton.OK, MessageBoxImage.Information);
                    return;
                }
            }
            else
            {
                MessageBox.Show(Properties.Resources.FolderDoesNotExistText, string.Empty, MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }
        }
        /// <summary>
        /// Restarts license validation: any running check is cancelled both in the manager and
        /// through the old token source, which is then disposed and replaced before a new check
        /// starts.
        /// </summary>
        public void ValidateLicensing()
        {
            if (licenseManager == null)
            {
                return;
            }

            licenseManager.CancelValidation();
            licenseValidationCancellationTokenSource?.Cancel();
            licenseValidationCancellationTokenSource?.Dispose();
            licenseValidationCancellationTokenSource = new System.Threading.CancellationTokenSource();
            // The returned task is discarded, so validation runs in the background and this method
            // returns at once.
            _ = licenseManager.ValidateAsync(licenseValidationCancellationTokenSource.Token);
        }

        /// <summary>
        /// Adds one file with conversion enabled; the read-only check here comes before the one
        /// inside AddFileToBibliographicSourceAsync.
        /// </summary>
        private async Task AddSupportingDocument(string filePath)
        {
            if (IsReadOnlySession)
            {
                MessageBox.Show(Properties.Resources.ReadOnlyEditBlockedText, string.Empty, MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }
            await AddFileToBibliographicSourceAsync(filePath, true);
        }

        /// <summary>
        /// Only comments without an author are stamped: the author becomes the current user's real
        /// name, Name gets the current local time as text, and the document is marked changed;
        /// comments that already have an author are left as they are.
        /// </summary>
        internal void RadRichTextBoxCommentShowingHandler(object sender, CommentShowingEventArgs e)
        {
            if (string.IsNullOrEmpty(e.Comment.Author))
            {
                CiteReportUtility.TrySetDocumentChanged(true);
                e.Comment.Author = this.WordEnvironmentManagerStorage.CitationUser.RealName;
                e.Comment.Name = DateTimeOffset.Now.ToString();
            }
        }


        /// <summary>
        /// CurrentUser is refreshed only when the modified view model is a UserViewModel; other
        /// modifications are ignored.
        /// </summary>
        private void WordEnvironmentManagerStorage_UserUpdated(object source, SolreTro.DataTypes.ViewModel.Input.ViewModelBaseModifiedEventArgs viewModelBaseModifiedEventArgs)
        {
            if(viewModelBaseModifiedEventArgs.ViewModelBase is UserViewModel)
            {
                this.CurrentUser = this.WordEnvironmentManagerStorage.CitationUser;
            }
        }

        private void WordEnvironmentManagerStorage_EnvironmentSettingsLoaded(object source, EventArgs e)
        {
            StartupTracing.TraceSource.TraceEventAsync(System.Diagnostics.TraceEventType.Verbose, 0, $"WordEnvironmentManagerStorage_EnvironmentSettingsLoaded: {viewModelStopwatch?.ElapsedMilliseconds ?? 0} ms");
            // The report load manager is told the environment is ready before the settings are
            // applied below.
            reportLoadManager.MarkEnvironmentReady();
            // Display and logging settings are applied only when the environment view model
            // exists; HideIntroductionVideo is reset to false on every load.
            if (this.WordEnvironmentManagerStorage?.CiteReportEnvironmentViewModel != null)
            {
                this.WordEnvironmentManagerStorage.CiteReportEnvironmentViewModel.HideIntroductionVideo = false;
                // The same two logging settings are written to the app configuration and applied
                // to the live trace level, so the current run and later starts use them.
                StartupLoggingConfigHelper.UpdateAppConfig(this.WordEnvironmentManagerStorage.CiteReportEnvironmentViewModel.EnableStartupLogging, this.WordEnvironmentManagerStorage.CiteReportEnvironmentViewModel.StartupLoggingLevel);
                this.ShowFormattingSymbols = this.WordEnvironmentManagerStorage.CiteReportEnvironmentViewModel.ShowFormattingSymbols;
                this.ShowDocumentRuler = this.WordEnvironmentManagerStorage.CiteReportEnvironmentViewModel.ShowDocumentRuler;
                StartupTracing.UpdateLoggingLevel(this.WordEnvironmentManagerStorage.CiteReportEnvironmentViewModel.EnableStartupLogging, this.WordEnvironmentManagerStorage.CiteReportEnvironmentViewModel.StartupLoggingLevel);
            }

            StartupTracing.TraceSource.TraceEventAsync(System.Diagnostics.TraceEventType.Verbose, 0, $"WordEnvironmentManagerStorage_EnvironmentSettingsLoaded complete: {viewModelStopwatch?.ElapsedMilliseconds ?? 0} ms");
            // Raising RecentFiles makes bindings read the list again from the loaded settings.
            RaisePropertyChanged(nameof(RecentFiles));
            this.RefreshCitationTemplateCatalog();

            try
            {
                // Any failure to resolve or refresh the AI handler is caught, so it never stops
                // the handler from finishing.
                var aiHandler = DependencyContainerBootstrapper.DependencyContainer
                    .Resolve<CitationEditor.Services.AIRequestHandlerService>();
                aiHandler?.RefreshAIAvailabilityStatus();
            }
            catch (System.Exception)
            {
                // AI handler not registered - silently skip.
            }

        }

        /// <summary>
        /// Runs before a linked-report option changes, so the value held beforehand can be captured
        /// while the old value is still readable.
        /// </summary>
        private void LinkedReportOptionsViewModel_PropertyChanging(object sender, System.ComponentModel.PropertyChangingEventArgs e)
        {
            var vm = sender as LinkedReportOptionsViewModel;

            if (vm != null)
            {
                switch (e.PropertyName)
                {
                    case nameof(vm.CitationDefaultLinkStyleDefinition):
                        this.previousLinkStyleDisplayName = vm.CitationDefaultLinkStyleDefinition;
                        // An empty link style name is recorded as the default linked style's
                        // display name instead.
                        if (string.IsNullOrEmpty(this.previousLinkStyleDisplayName))
                        {
                            this.previousLinkStyleDisplayName = CitationReportStyleDefinitions.LinkedStyleDefinitionDefault.DisplayName;
                        }

                        break;
                    case nameof(vm.CitationDefaultAttachmentStyleDefinition):
                        this.previousAttachmentStyleDisplayName = vm.CitationDefaultAttachmentStyleDefinition;
                        // An empty attachment style name is recorded as the default attached
                        // style's display name instead.
                        if (string.IsNullOrEmpty(this.previousAttachmentStyleDisplayName))
                        {
                            this.previousAttachmentStyleDisplayName = CitationReportStyleDefinitions.AttachedStyleDefinitionDefault.DisplayName;
                        }

                        break;

                    case nameof(vm.ItemKeySettings):
                        if (vm.ItemKeySettings != null)
                        {
                            // The change handler is removed from the settings object about to be
                            // replaced, so that object no longer triggers
                            // ItemKeySettingsViewModel_PropertyChanged.
                            this.linkedReportOptionsViewModel.ItemKeySettings.PropertyChanged -= ItemKeySettingsViewModel_PropertyChanged;
                        }

                        break;
                }
            }
        }

        /// <summary>
        /// Writes a changed export save option into the loaded file data and tries to persist it.
        /// </summary>
        private void LinkedReportSaveOptionsViewModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            var vm = sender as LinkedReportSaveOptionsViewModel;
            // The isRefreshingLinkedReportSaveOptions flag stops changes made while the options
            // are being refreshed from being written back as user edits.
            if (vm == null || this.CitationReportFileData == null || this.isRefreshingLinkedReportSaveOptions)
            {
                return;
            }

            // Only properties accepted by ShouldPersistLinkedReportExportPropertyChange go on to
            // be stored.
            if (!CiteReportUtility.ShouldPersistLinkedReportExportPropertyChange(e.PropertyName))
            {
                return;
            }

            LinkedReportExportOptionsUtility.ApplyToFileData(vm, this.CitationReportFileData);

            // PDF document info is created on first use so the metadata fields below always have a
            // target.
            if (this.CitationReportFileData.PdfDocumentInfo == null)
            {
                this.CitationReportFileData.PdfDocumentInfo = new PdfDocumentInfo();
            }

            // Only Title, Author, Subject and Keywords are copied into the PDF metadata; other
            // property names stop after ApplyToFileData.
            switch (e.PropertyName)
            {
                case nameof(vm.Title):
                    this.CitationReportFileData.PdfDocumentInfo.Title = vm.Title;
                    break;
                case nameof(vm.Author):
                    this.CitationReportFileData.PdfDocumentInfo.Author = vm.Author;
                    break;
                case nameof(vm.Subject):
                    this.CitationReportFileData.PdfDocumentInfo.Subject = vm.Subject;
                    break;
                case nameof(vm.Keywords):
                    this.CitationReportFileData.PdfDocumentInfo.Keywords = vm.Keywords;
                    break;
            }

            // When the settings cannot be persisted directly, the document is marked changed so
            // the edit remains as an unsaved change.
            if (!CiteReportUtility.TryPersistLinkedReportExportSettings())
            {
                CiteReportUtility.TrySetDocumentChanged(true);
            }
        }

    }
}
