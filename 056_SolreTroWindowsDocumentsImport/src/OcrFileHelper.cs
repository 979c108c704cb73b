/*
 * Decides whether a file should be converted to PDF, OCRed, or both, and writes each output to a
 * temp path. ImportFileAsync is the entry point. PDFs go straight to OCR when the file's settings
 * ask for it, and other convertible files are converted first and then optionally OCRed. The OCR
 * overloads that take an IImportResult store it in a shared field so that the BackgroundWorker's
 * ProgressChanged handler can write percentages and status text onto it. FeedbackWindow selects
 * between updating that import result (ImportWizard) and closing the detail progress window on
 * completion (ProgressWindow). The prompting overloads show message boxes before acting.
 */
using SolreTro.Windows.Documents.Import.IO;
using SolreTro.Windows.Documents.ViewModels;
using SolreTro.ComponentModel;
using SolreTro.Documents.Pdf;
using SolreTro.Extensions;
using SolreTro.IO;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using DocumentConverter = SolreTro.DocumentProcessing.DocumentConverter;
using PdfUtility = SolreTro.DocumentProcessing.PdfUtility;
using DocumentProcessingResources = SolreTro.DocumentProcessing.Properties.Resources;
using SolreTro.Windows.Documents.Import.Views;
using SolreTro.Windows.Controls.ViewModels;
using SolreTro.Windows.Dialogs;
using ImportResources = SolreTro.Windows.Documents.Import.Resources.Resources;
using Telerik.Windows.Controls;

namespace SolreTro.Windows.Documents.Import
{
    /// <summary>
    /// OcrFileHelper is a helpers class for OCRing PDF files.
    /// 
    /// Make sure to set FeedBackWindow and to call ImportFileAsync in a background thread and wait for completion.
    /// 
    /// Example:
    /// await Task.Run(async () => await ocrFileHelper.ImportFileAsync(fileToBeImported));
    /// 
    /// </summary>
    public class OcrFileHelper
    {
        /// <summary>
        /// The worker is handed to PdfUtility.OcrPdf as its progress channel. WorkerReportsProgress
        /// must be true, or BackgroundWorker.ReportProgress throws InvalidOperationException.
        /// </summary>
        private readonly BackgroundWorker OCRFileBackgroundWorker = new BackgroundWorker();
        private DetailProgressUpdateWindow detailProgressUpdateWindow;
        private OCRDetailProgressUpdateViewModel detailProgressUpdateViewModel;
        private string backgroundWorkerMessage;
        /// <summary>
        /// Holds the last ReportProgress state that was received. Later IWorkerProgress updates
        /// write their text into it.
        /// </summary>
        private ReportProgress reportProgressCurrent;
        /// <summary>
        /// Set by OCRFileAsync and OCRConvertedFileAsync. Because this single field is shared, a
        /// second import started on the same instance redirects progress updates to its own result.
        /// </summary>
        private IImportResult importResult;

        public OcrFileHelper()
        {
            this.OCRFileBackgroundWorker.DoWork += this.BackgroundWorker_OCRFile;
            this.OCRFileBackgroundWorker.RunWorkerCompleted += this.BackgroundWorker_RunWorkerCompleted;
            this.OCRFileBackgroundWorker.ProgressChanged += this.FileBackgroundWorker_ProgressChanged;
            this.OCRFileBackgroundWorker.WorkerReportsProgress = true;
        }

        /// <summary>
        /// Read by the progress and completion handlers to decide where feedback goes.
        /// </summary>
        public FeedbackWindow FeedbackWindow { get; set; }


        public ConverterAction FileConvertFileOption(string filePath)
        {
            // Passing false means a convertible file is converted without asking the user.
            return this.FileConvertFileOption(filePath, false);
        }


        /// <summary>
        /// PDFs pass through unchanged as AlreadyAPdf. A convertible format is converted when the
        /// user answers Yes, or without asking when askForConversion is false. Cancel yields an
        /// Aborted exception. No, or an unknown format, falls through to UnableToConvert with
        /// AccessDenied.
        /// </summary>
        public ConverterAction FileConvertFileOption(string filePath, bool askForConversion)
        {
            DocumentViewerFormat formatType;
            // IsPDFFile short-circuits the call to DocumentConverter.GetDocumentFormat for files
            // it recognises as PDFs.
            if (StringExtensions.IsPDFFile(filePath))
            {
                formatType = DocumentViewerFormat.Pdf;
            }
            else
            {
                formatType = DocumentConverter.GetDocumentFormat(filePath);
            }


            if (formatType == DocumentViewerFormat.Pdf)
            {
                return new ConverterAction
                {
                    OutputFile = filePath,
                    ConvertedResult = ConvertedResult.AlreadyAPdf
                };
            }
            if (formatType != DocumentViewerFormat.Unknown)
            {
                // Yes is the default, so with no prompt the code takes the conversion path.
                var doIt = MessageBoxResult.Yes;
                if (askForConversion)
                {
                    doIt = MessageBox.Show(
                    string.Format(ImportResources.ConvertToPdfOption, Path.GetFileName(filePath)),
                    ImportResources.ConvertToPdfText, MessageBoxButton.YesNoCancel
                    );
                }
                if (doIt == MessageBoxResult.Cancel)
                {
                    return new ConverterAction
                    {
                        Exception = new Exception(DocumentProcessingResources.Aborted)
                    };
                }
                // A No answer skips this branch and reaches the UnableToConvert fallback below,
                // the same as an Unknown format.
                if (doIt == MessageBoxResult.Yes)
                {
                    return this.ConvertFile(filePath);
                }
            }

            //Final Fallback just in case.
            return new ConverterAction
            {
                ConvertedResult = ConvertedResult.UnableToConvert,
                Exception = new Exception(DocumentProcessingResources.AccessDenied)
            };
        }


        public async Task<IImportResult> ImportFileAsync(IFile file)
        {
            // Only files that also implement IImportResult are processed. Any other file yields
            // null.
            var importResult = file as IImportResult;
            if (importResult == null)
            {
                return null;
            }
            
            var pdfImportResult = importResult as IPdfImportResult;
            // In this branch ImportedFilePath is replaced by the OCR output path, and the detail
            // returned by OCR is stored on the result.
            if (pdfImportResult != null && pdfImportResult.IsPdf)
            {
                if (file is IOcrSettings ocrSettings && ocrSettings.ShouldOcrFile)
                {
                    var pdfDoc = await this.OCRFileAsync(importResult);
                    importResult.ImportedFilePath = pdfDoc.OcredFileName;
                    pdfImportResult.DocumentDetail = pdfDoc;
                }
            }
            else if (file is IPdfSettings pdfSettings && pdfSettings.ShouldConvertToPdf && pdfSettings.CanConvertToPdf && pdfImportResult != null)
            {
                var pdfConvertResult = this.ConvertFile(file.FilePath);
                // On conversion failure the result comes back with ImportedFilePath and IsPdf
                // untouched.
                if (pdfConvertResult.Exception != null)
                {
                    return importResult;
                }
                importResult.ImportedFilePath = pdfConvertResult.OutputFile;
                pdfImportResult.IsPdf = true;

                if (file is IOcrSettings oCRSettings && oCRSettings.ShouldOcrFile)
                {
                    // OCR runs on the converted temp PDF held in ImportedFilePath, not on the
                    // original FilePath.
                    var pdfDoc = await this.OCRConvertedFileAsync(importResult);
                    importResult.ImportedFilePath = pdfDoc.OcredFileName;
                    pdfImportResult.DocumentDetail = pdfDoc;
                    pdfImportResult.Ocred = true;
                }
                else
                {
                    // Without OCR, the document detail is still read from the converted PDF.
                    pdfImportResult.DocumentDetail = PdfUtility.GetPdfDocumentDetail(importResult.ImportedFilePath);
                }

            }
            return importResult;
        }


        public Task<PdfDocumentDetail> OCRFileAsync(IImportResult file)
        {
            // The result must be stored before OCR starts so that progress events raised during
            // OCR update this result.
            this.importResult = file;
            return this.OCRFileAsync(file.FilePath);
        }

        public Task<PdfDocumentDetail> OCRConvertedFileAsync(IImportResult file)
        {
            this.importResult = file;
            return this.OCRFileAsync(file.ImportedFilePath);
        }


        public Task<PdfDocumentDetail> OCRFileOptionAsync(string filePath)
        {
            // The existing PDF detail is read first so the prompt can say whether the file already
            // contains text.
            return this.OCRFileOptionAsync(filePath, this.OCRFileDetails(filePath));
        }


        public async Task<PdfDocumentDetail> OCRFileOptionAsync(string filePath, PdfDocumentDetail pdfDocumentDetailCheck)
        {
            string message;
            if (pdfDocumentDetailCheck.HasText)
            {
                message = ImportResources.PdfFileOCRedText;
            }
            else
            {
                message = ImportResources.PdfFileNotOCRedText;
            }

            // The prompt combines the text-status message, the document's OCR summary and the
            // file-specific question.
            var doIt = MessageBox.Show(
                $"{message}{Environment.NewLine}{pdfDocumentDetailCheck.GetDocumentOcrSummary()}{Environment.NewLine}{string.Format(ImportResources.OCROption, Path.GetFileName(filePath))}",
                ImportResources.OCRPdfText, MessageBoxButton.YesNo
            );

            if (doIt == MessageBoxResult.Yes)
            {
                return await this.OCRFileAsync(filePath);
            }

            // When the user declines, the pre-check detail is returned with OCRedByDocumentViewer
            // cleared, and no new file is produced.
            pdfDocumentDetailCheck.OCRedByDocumentViewer = false;
            return pdfDocumentDetailCheck;
        }

        public ConverterAction ConvertFile(string filePath)
        {
            var docConverter = new DocumentConverter();
            // The temp name reuses the source's base name with a .pdf extension. For example,
            // "Report.docx" becomes "Report.pdf" in the temp folder, which is then passed through
            // PathHelper.GetUnusedFileName before conversion writes to it.
            var tempFile = Path.Combine(Path.GetTempPath(), Path.GetFileNameWithoutExtension(filePath) + ".pdf");
            tempFile = PathHelper.GetUnusedFileName(tempFile);

            return docConverter.ConvertToPdfFile(filePath, tempFile);
        }

        #region OCr File

        private async Task<PdfDocumentDetail> OCRFileAsync(string filePath)
        {
            // The OCR output takes the source file name inside the temp folder, adjusted by
            // PathHelper.GetUnusedFileName.
            var ocrFilePath = Path.Combine(Path.GetTempPath(), Path.GetFileName(filePath));
            ocrFilePath = PathHelper.GetUnusedFileName(ocrFilePath);

            // Task.Run keeps the OCR work off the calling thread. The worker is passed in so OCR
            // can report through it.
            return await Task.Run(() => PdfUtility.OcrPdf(filePath, ocrFilePath, OCRFileBackgroundWorker));
        }


        private PdfDocumentDetail OCRFileDetails(string filePath)
        {
            return PdfUtility.GetPdfDocumentDetail(filePath);
        }
        #endregion OCr File


        private void BackgroundWorker_OCRFile(object sender, DoWorkEventArgs e)
        {
            // The message is reset first so that a message from an earlier run is not shown again
            // on completion.
            this.backgroundWorkerMessage = String.Empty;
            if (e.Argument != null)
            {
                // The argument is expected to be a list holding exactly one path. Any other count
                // sets the save-error message, and a single non-string element leaves the message
                // empty.
                var arguments = e.Argument as List<object>;
                if (arguments.Count == 1)
                {
                    var filePath = arguments[0] as string;
                    if (filePath != null)
                    {
                        // This blocks the worker thread until the asynchronous OCR finishes.
                        var pdfResult = this.OCRFileAsync(filePath).ConfigureAwait(false).GetAwaiter().GetResult();
                        // An alert text is set only when OCRedByDocumentViewer is true. Otherwise
                        // the completion handler shows nothing.
                        if (pdfResult.OCRedByDocumentViewer)
                        {
                            this.backgroundWorkerMessage = ImportResources.DocumentOCRedText;
                        }
                        else {
                            this.backgroundWorkerMessage = "";
                        }
                    }
                    
                }
                else
                {
                    this.backgroundWorkerMessage = LocalizationManager.GetString("Documents_SaveCommand_UnableToSaveFile");
                }

            }
        }

        private void BackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // An empty message means no alert, and the progress window is also left open.
            if (!string.IsNullOrEmpty(this.backgroundWorkerMessage))
            {
                // Only ProgressWindow mode finishes the view model and closes the detail window
                // before the alert.
                if (this.FeedbackWindow == FeedbackWindow.ProgressWindow)
                {
                    (this.detailProgressUpdateViewModel as DetailProgressUpdateViewModel)?.ProcessCompleted();
                    this.detailProgressUpdateWindow?.Close();
                }
                WrappedRadWindow.Alert(this.backgroundWorkerMessage);
            }
        }

        private void FileBackgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // A ReportProgress state becomes the current step and is sent to the view model along
            // with the percentage.
            if (e.UserState is ReportProgress reportProgress)
            {
                this.reportProgressCurrent = reportProgress;
                this.detailProgressUpdateViewModel?.DisplayReportProgress(reportProgress, e.ProgressPercentage);
                return;
            }

            if (e.UserState is IWorkerProgress workerProgress)
            {
                if (this.reportProgressCurrent != null)
                {
                    // Each new step text restarts the step's own progress at 0.
                    this.reportProgressCurrent.StepText = workerProgress.Text;
                    this.reportProgressCurrent.StepProgress = 0;
                    if (this.FeedbackWindow == FeedbackWindow.ImportWizard && this.importResult != null)
                    {
                        // A value of 100 is reported as 99, while 0–99 pass through unchanged. For
                        // example, 100 becomes 99 and 42 stays 42.
                        this.importResult.ProgressPercentage = e.ProgressPercentage == 100 ? 99 : e.ProgressPercentage;
                        this.importResult.ImportStatus = workerProgress.Text;
                    }
                    return;
                }
                // This applies the same wizard update when no ReportProgress state has been seen
                // yet.
                if (this.FeedbackWindow == FeedbackWindow.ImportWizard && this.importResult != null)
                {
                    this.importResult.ProgressPercentage = e.ProgressPercentage == 100 ? 99 : e.ProgressPercentage;
                    this.importResult.ImportStatus = workerProgress.Text;
                }
            }

        }
    }
}
