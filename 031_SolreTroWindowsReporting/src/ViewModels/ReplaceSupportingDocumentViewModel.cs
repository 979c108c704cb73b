/*
 * Drives a dialog that replaces the stored file behind one bibliographic source in a citation
 * report file. Choosing a new FileName resets the result and warning flags and works out which
 * warning to show. Some cases confirm themselves and others need the user to set ConfirmWarning,
 * and only a true ConfirmWarning lets ReplaceFileCommand run. The command asks CitationReportFile
 * to swap the file, logs the outcome either way, raises SupportingDocumentReplaced only on success
 * and closes the dialog passed to it. BibliographicSourceViewModel must be set before FileName,
 * and CitationReportFile and BibliographicSourcesViewModel before the command runs.
 */
using System;
using System.Windows.Input;
using SolreTro.Windows.Dialogs;
using SolreTro.Windows.Input;
using SolreTro.Windows.Reporting.CitationReport;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Windows.Reporting.Properties;
using SolreTro.Windows.Word.FormatProviders;
using SolreTro.Windows.Word.ViewModels;
using System.IO;
using SolreTro.Documents.Pdf;
using SolreTro.DocumentProcessing;
using SolreTro.Windows.Word.Dto;
using SolreTro.IO;

namespace SolreTro.Windows.Reporting.ViewModels
{
    public class ReplaceSupportingDocumentViewModel : ViewModelBase
    {
        #region Constructor

        public ReplaceSupportingDocumentViewModel()
        {
            // CanExecute reads ConfirmWarning, so the command stays disabled until a warning is
            // confirmed, either by the user or automatically by the FileName logic.
            this.ReplaceFileCommand = new RelayCommand(ReplaceFileCommandHandler, o => this.ConfirmWarning);
        }

        #endregion

        #region Public Events

        #region SupportingDocumentReplaced

        /// <summary>
        /// Raised only after a replacement that completed without error, with this view model as
        /// the source.
        /// </summary>
        public event SupportingDocumentReplacedEventHandler SupportingDocumentReplaced;

        public delegate void SupportingDocumentReplacedEventHandler(object source, EventArgs EventArgs);
        
        #endregion

        #endregion

        #region Public Properties

        public CitationReportFile CitationReportFile
        {
            get => this.citationReportFile;
            set => ChangeProperty(ref this.citationReportFile, value);
        }

        public BibliographicSourceViewModel BibliographicSourceViewModel
        {
            get => this.bibliographicSourceViewModel;
            set => ChangeProperty(ref this.bibliographicSourceViewModel, value);
        }
        
        public BibliographicSourcesViewModel BibliographicSourcesViewModel
        {
            get => this.bibliographicSourcesViewModel;
            set => ChangeProperty(ref this.bibliographicSourcesViewModel, value);
        }
        
        /// <summary>
        /// Passed unchanged to ReplaceSourceFile, which decides what keeping the replaced version
        /// means.
        /// </summary>
        public bool KeepReplacedVersion
        {
            get => this.keepReplacedVersion;
            set => ChangeProperty(ref this.keepReplacedVersion, value);
        }

        public string FileName
        {
            get => this.fileName;
            set => ChangeProperty(ref this.fileName, value);
        }
        
        public string ReplacementWarning
        {
            get => this.replacementWarning;
            set => ChangeProperty(ref this.replacementWarning, value);
        }
        
        /// <summary>
        /// Gate for ReplaceFileCommand: set automatically for single-page PDFs of equal page count
        /// and for non-PDF files, otherwise left to the user.
        /// </summary>
        public bool ConfirmWarning
        {
            get => this.confirmWarning;
            set => ChangeProperty(ref this.confirmWarning, value);
        }
        
        public bool ShowWarning
        {
            get => this.showWarning;
            set => ChangeProperty(ref this.showWarning, value);
        }

        public bool ShowConfirmWarning
        {
            get => this.showConfirmWarning;
            set => ChangeProperty(ref this.showConfirmWarning, value);
        }

        public bool EnableConfirmWarning
        {
            get => this.enableConfirmWarning;
            set => ChangeProperty(ref this.enableConfirmWarning, value);
        }
        
        public bool FileReplaced
        {
            get => this.fileReplaced;
            set => ChangeProperty(ref this.fileReplaced, value);
        }
        
        public CitationReportActionResult CitationReportActionResult
        {
            get => this.citationReportActionResult;
            set => ChangeProperty(ref this.citationReportActionResult, value);
        }
        
        public string ReplacementResults
        {
            get => this.replacementResults;
            set => ChangeProperty(ref this.replacementResults, value);
        }
        
        public bool ShowResults
        {
            get => this.showResults;
            set => ChangeProperty(ref this.showResults, value);
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// When the base returns false for a CitationReportFile change, the current file is
        /// disposed and the property set to null before the result is passed on.
        /// </summary>
        protected override bool OnPropertyChanging(string propertyName)
        {
            var result = base.OnPropertyChanging(propertyName);
            
            if (!result)
            {
                if (propertyName == nameof(CitationReportFile))
                {
                    this.CitationReportFile?.Dispose();
                    this.CitationReportFile = null;
                }
            }

            return result;
        }
        
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);

            // Each new file choice starts from a cleared state, with results hidden, warning
            // hidden and confirmation off, so a confirmation given for an earlier file does not
            // carry over.
            if (propertyName == nameof(FileName))
            {
                this.ShowResults = false;
                this.ShowWarning = false;
                this.ConfirmWarning = false;
                this.EnableConfirmWarning = false;

                // FileInfo throws on a null FileName, and the next line needs
                // bibliographicSourceViewModel already set.
                FileInfo fi = new FileInfo(this.FileName);
                // A converted source takes priority over the PDF check, so even a PDF gets the
                // converted-file warning and needs manual confirmation.
                if (this.bibliographicSourceViewModel.HasSourceFileConverted())
                {
                    this.ReplacementWarning = Resources.ReplaceConvertedSupportedDocumentWarning;
                    this.ShowWarning = true;
                    this.EnableConfirmWarning = true;
                    this.ShowConfirmWarning = true;
                }
                else if (fi.IsPDFFile())
                {
                    PdfDocument newFile = PdfDocumentUtility.GetPdfDocument(this.FileName);
                    // A Pages value that does not parse leaves oldPageCnt at 0, so the new PDF
                    // takes the different-count branch unless it has no pages. For example, Pages
                    // 12 with a 12-page PDF shows the same-count warning, while a 10-page PDF
                    // shows the different-count warning; both need confirmation. Pages 1 with a
                    // one-page PDF confirms itself.
                    int.TryParse(this.bibliographicSourceViewModel.Pages, out var oldPageCnt);
                    this.ShowWarning = true;
                    if (newFile.PageCount == oldPageCnt)
                    {
                        // - If for PDF, Pages are the same, no numbers 
                        // are changed, assume same page count - warning confirmation confirmed automatically, 
                        // but can keep original version
                        if (oldPageCnt == 1)
                        {
                            this.ReplacementWarning = Resources.ReplaceSinglePageInformationText;
                            this.ConfirmWarning = true;
                        }
                        else
                        {
                            this.ReplacementWarning = Resources.ReplaceSameMultiPageCountWarningText;
                            this.EnableConfirmWarning = true;
                            this.ShowConfirmWarning = true;
                        }
                    }
                    else
                    {
                        // - If pdf pages are different, numbers will change, show warning and require confirmation 
                        this.ReplacementWarning = Resources.ReplaceDifferenctMultiPageCountWarningText;
                        this.EnableConfirmWarning = true;
                        this.ShowConfirmWarning = true;
                    }
                }
                else
                {
                    // Files that are neither converted sources nor PDFs are confirmed
                    // automatically and shown an information text.
                    this.ReplacementWarning = Resources.ReplaceFileInformationText;
                    this.ConfirmWarning = true;
                }

            }
        }

        #endregion

        #region Command
        
        public ICommand ReplaceFileCommand { get; }
        
        /// <summary>
        /// Clears ConfirmWarning first, which also disables the command. The old StoredFileGuid is
        /// captured before the call, so the log records both the previous guid and the one
        /// BibliographicSourceViewModel holds afterwards. On failure the log gets Guid.Empty and
        /// the error message, and no event is raised. A BindableDialog parameter is closed with
        /// DialogResult true whatever the outcome.
        /// </summary>
        private void ReplaceFileCommandHandler(object obj)
        {
            Mouse.SetCursor(Cursors.Wait);
            this.ConfirmWarning = false;
            this.EnableConfirmWarning = false;
            var oldSourceGuid = this.BibliographicSourceViewModel.StoredFileGuid;
            this.CitationReportActionResult = this.CitationReportFile.ReplaceSourceFile(this.BibliographicSourcesViewModel, this.BibliographicSourceViewModel, fileName, this.KeepReplacedVersion);
            this.ShowResults = true;
            if (this.CitationReportActionResult.CompletedWithoutError)
            {
                this.FileReplaced = true;
                this.ReplacementResults = Resources.ReplaceFileCompletedWithoutErrorMessage;
                
                // log the successful replacement of the file
                ImportLogService.LogReplace(this.CitationReportFile, this.BibliographicSourceViewModel.Id, oldSourceGuid, this.BibliographicSourceViewModel.StoredFileGuid, this.FileName, true);

                this.OnSupportingDocumentReplacedEventHandler();
            }
            else
            {
                this.ReplacementResults = this.CitationReportActionResult.ErrorMessage;
                
                // log the failed replacement of the file
                ImportLogService.LogReplace(this.CitationReportFile, this.BibliographicSourceViewModel.Id, oldSourceGuid, Guid.Empty, this.FileName, false, this.CitationReportActionResult.ErrorMessage);
            }

            if (obj is BindableDialog win)
            {
                win.DialogResult = true;
                win.Close();    
            }
            // Passing null drops the wait cursor set at the start.
            Mouse.SetCursor(null);
        }

        #endregion

        #region Private Methods
        
        /// <summary>
        /// The null-conditional call makes raising the event a no-op when no handler is attached.
        /// </summary>
        protected virtual void OnSupportingDocumentReplacedEventHandler()
        {
            this.SupportingDocumentReplaced?.Invoke(this, new EventArgs());
        }
        
        #endregion

        #region Private Fields

        private bool keepReplacedVersion;
        private bool confirmWarning;
        private BibliographicSourceViewModel bibliographicSourceViewModel;
        private BibliographicSourcesViewModel bibliographicSourcesViewModel;
        private bool fileReplaced;
        private CitationReportActionResult citationReportActionResult;
        private string fileName;
        private string replacementWarning;
        private bool showWarning;
        private string replacementResults;
        private bool showResults;
        private bool showConfirmWarning;
        private bool enableConfirmWarning;
        private CitationReportFile citationReportFile;
        
        #endregion
    }
}
