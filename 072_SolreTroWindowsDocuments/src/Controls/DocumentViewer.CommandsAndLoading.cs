/*
 * Keyboard shortcut handlers, toolbar command bodies and the document loading path of the viewer
 * control. LoadPdf and LoadFilePath reset any previous document and capture the global search
 * query, restoring it only when the new path exists. They then record the path and hand off to
 * LoadGdPictureViewer. That method either shows a prompt file or the document, sets up page text
 * or a text manager, and rebuilds thumbnails, the annotation manager and the word index before
 * calling RefreshCurrentPage. Page text is cached lazily in localPdfPageTexts, which
 * ResetDocumentViewer clears and the copy, save and can-execute methods read.
 */
#pragma warning disable IDE0001
#define TRACE

using GdPicture14;
using GdPicture14.WPF;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;
using Telerik.Windows.Controls;

using SolreTro.Extensions;
using SolreTro.DocumentProcessing;
using SolreTro.Windows.Documents.EventArguments;
using SolreTro.Windows.Documents.Models;
using SolreTro.Windows.Documents.Pdf;
using SolreTro.Windows.Documents.Viewer;
using SolreTro.Windows.Documents.ViewModels;
using SolreTro.Windows.Dialogs;
using Microsoft.Extensions.DependencyInjection;
using System.Windows.Media.Animation;
using SolreTro.IO;
using SolreTro.Windows.Documents.Properties;
using SolreTro.Xml.Serialization;

using PdfPageText = SolreTro.Documents.Pdf.PdfPageText;

namespace SolreTro.Windows.Documents.Controls;

public partial class DocumentViewer : System.Windows.Controls.ContentControl, System.IDisposable, SolreTro.Windows.Documents.Models.IDocumentViewerDocument
{
    /// <summary>
    /// Copies the current selection as text and always returns true, even when nothing is selected.
    /// </summary>
    private bool ControlCKeyHandler()
    {
        Clipboard.SetText(GetSelectedText(false));
        return true;
    }

    /// <summary>
    /// Returns false only when page splits are not allowed; it still returns true when
    /// PdfAnnotationManager is null, because the toggle call is null-conditional.
    /// </summary>
    private bool ControlBKeyHandler()
    {
        if (AllowPageSplits)
        {
            PdfAnnotationManager?.TogglePageBreak();
            return true;
        }
        return false;
    }

    /// <summary>
    /// When a text manager exists, it owns the in-viewer text flag. Otherwise a
    /// PdfDocumentTextViewer is created on first use, linked back to this control, and reused by
    /// later presses.
    /// </summary>
    private bool ControlQKeyHandler()
    {
        if (PdfDocumentTextManagerUI != null)
        {
            PdfDocumentTextManagerUI.DisplayTextInViewer = !PdfDocumentTextManagerUI.DisplayTextInViewer;
        }
        else
        {
            if (PdfDocumentTextViewer == null)
            {
                PdfDocumentTextViewer = new PdfDocumentTextViewer();
                PdfDocumentTextViewer.DocumentViewer = this;
            }
            PdfDocumentTextViewer.DisplayTextInViewer = !PdfDocumentTextViewer.DisplayTextInViewer;
        }
        return true;
    }

    /// <summary>
    /// Toggles a page break like Ctrl+B, but returns false while an annotation is selected, which
    /// is when GetSelectedAnnotationIdx is zero or more.
    /// </summary>
    private bool SpaceKeyHandler()
    {
        if (AllowPageSplits && gdViewer.GetSelectedAnnotationIdx() < 0)
        {
            PdfAnnotationManager?.TogglePageBreak();
            return true;
        }
        return false;
    }

    /// <summary>
    /// In standalone mode, loads the next PDF in the loaded file's folder, sorted by full path.
    /// With a.pdf, b.pdf and c.pdf and b.pdf loaded, the index is 1 and 3 &gt; 2, so c.pdf loads.
    /// With c.pdf loaded, 3 &gt; 3 fails and the method returns false. A loaded name missing from
    /// the list gives -1 and nothing loads.
    /// </summary>
    private bool ControlRightKeyHandler()
    {
        if (IsStandalone && !string.IsNullOrEmpty(LoadedFullFileName))
        {
            // The folder is enumerated again on each press, so the list reflects files added or
            // removed since the last load.
            IList<string> fileList = Directory.EnumerateFiles(System.IO.Path.GetDirectoryName(LoadedFullFileName), "*.pdf").OrderBy(item => item).ToList();
            int fileIndex = fileList.IndexOf(LoadedFullFileName);
            if (fileIndex > -1 && fileList.Count > fileIndex + 1)
            {
                LoadPdf(fileList[fileIndex + 1]);
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Mirror of the Ctrl+Right handler. fileIndex &gt; 0 rules out both a missing name (-1) and
    /// the first file (0); with b.pdf at index 1, a.pdf is loaded.
    /// </summary>
    private bool ControlLeftKeyHandler()
    {
        if (IsStandalone && !string.IsNullOrEmpty(LoadedFullFileName))
        {
            IList<string> fileList = Directory.EnumerateFiles(System.IO.Path.GetDirectoryName(LoadedFullFileName), "*.pdf").OrderBy(item => item).ToList();
            int fileIndex = fileList.IndexOf(LoadedFullFileName);
            if (fileIndex > 0)
            {
                LoadPdf(fileList[fileIndex - 1]);
                return true;
            }
        }
        return false;
    }
#nullable enable
    /// <summary>
    /// Every page display, whatever caused it, routes through RefreshCurrentPage so page-dependent
    /// state follows the viewer.
    /// </summary>
    private void GdViewerPageDisplayedHandler(object? sender, GdViewer.PageDisplayedEventArgs e)
    {
        RefreshCurrentPage();
    }

    public void RefreshCurrentPage()
    {
        // CurrentPageNumber becomes 0 when there is no viewer, which makes the map lookup and the
        // thumbnail index below refer to no real page.
        CurrentPageNumber = gdViewer?.CurrentPage ?? 0;
        // Rotations recorded by GdViewerAfterPageRotationHandler are reapplied when their page is
        // shown. Because isUserRotation is false here, that handler does not record this reapplied
        // rotation a second time. The check also keeps this code idle while RotatePage is
        // rotating.
        if (gdViewer != null && !isUserRotation && pageRotationMap.ContainsKey(CurrentPageNumber))
        {
            var currentRotation = gdViewer.PageRotation;
            if (pageRotationMap[CurrentPageNumber] != currentRotation)
            {
                gdViewer.RotatePage(pageRotationMap[CurrentPageNumber]);
            }
        }

        // Thumbnail items are zero-based and pages one-based, so page 3 maps to item 2. Selecting
        // only unselected items, together with the page check in
        // ThumbnailExItemSelectionChangedHandler, keeps the two handlers from re-triggering each
        // other endlessly.
        if (thumbnailEx != null && !thumbnailEx.GetItemSelectState(CurrentPageNumber - 1))
        {
            thumbnailEx.SelectItem(CurrentPageNumber - 1);
        }

        // An active text manager renders the page itself. Otherwise the cached page text feeds
        // PageOcrText, and then either the separate text viewer or the status line.
        if (PdfDocumentTextManagerUI != null && PdfDocumentTextManagerUI.DisplayTextInViewer)
        {
            PdfDocumentTextManagerUI.DisplayTextCurrentPage();
            UpdateStatus3();
        }
        else
        {
            // Goes through the lazy cache, so each page's text is read from gdViewer at most once
            // until the cache is cleared or replaced.
            var pdfPageText = CurrentPageLocalPdfPageText();
            PageOcrText = pdfPageText.Text;
            if (PdfDocumentTextViewer != null)
            {
                PdfDocumentTextViewer.DisplayTextCurrentPage();
            }
            else
            {
                UpdateStatus3(pdfPageText);
            }
        }
        UpdateStatus1();
    }

    PdfPageText CurrentPageLocalPdfPageText()
    {
        return GetPdfPageText(CurrentPageNumber);
    }

    /// <summary>
    /// Creates the cache on first use and finds an entry by page number with a linear search,
    /// taking the first match. A miss reads the text from gdViewer, which is null when there is no
    /// viewer. It then stores the entry with the LastPageNumber value current at that moment.
    /// Entries live until ResetDocumentViewer nulls the list or LoadGdPictureViewer assigns a new
    /// one.
    /// </summary>
    PdfPageText GetPdfPageText(int pageNumber)
    {
        localPdfPageTexts ??= new ();
        PdfPageText? localPdfPageText = localPdfPageTexts.FirstOrDefault((o) => o.PageNumber == pageNumber);
        if (localPdfPageText == null)
        {
            localPdfPageText = new PdfPageText();
            localPdfPageText.PageNumber = pageNumber;
            localPdfPageText.TotalPages = LastPageNumber;
            localPdfPageText.Text = gdViewer?.GetPageText(pageNumber);
            localPdfPageTexts.Add(localPdfPageText);
        }
        return localPdfPageText;
    }

    /// <summary>
    /// Fills the cache for pages 1 through LastPageNumber: with 4 pages the loop visits 1, 2, 3 and
    /// 4. With 0 pages nothing is read.
    /// </summary>
    private void LoadPdfPageText()
    {
        for (int pageNumber = 1; pageNumber < LastPageNumber + 1; pageNumber++)
        {
            GetPdfPageText(pageNumber);
        }
    }

    /// <summary>
    /// Displays page Idx + 1 for a newly selected thumbnail. The current-page check skips redisplay
    /// when RefreshCurrentPage selected the thumbnail itself.
    /// </summary>
    private void ThumbnailExItemSelectionChangedHandler(object? sender, ThumbnailEx.ItemSelectionChangedEventArgs e)
    {
        if (e.Selected && gdViewer.CurrentPage != e.Idx + 1)
        {
            gdViewer?.DisplayPage(e.Idx + 1);
        }
    }

    private void GdViewerZoomChangedHandler(object? sender, GdViewer.ZoomChangedEventArgs e)
    {
        // Falls back to 0 when there is no viewer.
        CurrentZoom = gdViewer?.Zoom ?? 0;
    }

    private void GdViewerAfterPageRotationHandler(object? sender, GdViewer.AfterPageRotationEventArgs e)
    {
        // Records a rotation only while RotatePage has isUserRotation set. The viewer's resulting
        // PageRotation is stored under the current page, replacing any earlier value for that
        // page.
        if (gdViewer != null && isUserRotation)
        {
            int pageNumber = gdViewer.CurrentPage;
            if (!pageRotationMap.Keys.Contains(pageNumber))
            {
                pageRotationMap.Add(pageNumber, gdViewer.PageRotation);
            }
            else
            {
                pageRotationMap[pageNumber] = gdViewer.PageRotation;
            }
        }
    }

    /// <summary>
    /// The filter depends on AllowOpenAllFileTypes. SourcePath changes only when the dialog returns
    /// true, so cancelling leaves the current document as it is.
    /// </summary>
    private void OpenFile(object parameter)
    {
        string fileFilter = string.Empty;
        if (AllowOpenAllFileTypes)
        {
            fileFilter = SolreTro.Windows.Documents.Properties.Resources.AllFileTypeFilter;
        }
        else
        {
            fileFilter = SolreTro.Windows.Documents.Properties.Resources.PdfSaveAsFileFilter;
        }
        var openFileDialog = new OpenFileDialog() { Filter = fileFilter };
        if (openFileDialog.ShowDialog() == true)
        {
            SourcePath = openFileDialog.FileName;
        }
    }

    private void HyperlinkToggle(object parameter)
    {
        AllowHyperlinkNavigation = !AllowHyperlinkNavigation;
    }

    /// <summary>
    /// Save and print need a displayed document with at least one page. The load and reset paths
    /// call InvalidateRequerySuggested so WPF re-evaluates this.
    /// </summary>
    bool CanExecuteSaveOrPrintCommand(object parameter)
    {
        return gdViewer != null && gdViewer.PageCount > 0;
    }

    void ExecuteSaveCommand(object parameter)
    {
        // Cleared first so the flag reflects only this attempt. A cancelled dialog, or a null
        // status when there is no viewer, leaves it false.
        LastSaveFailed = false;

        var saveFileDialog = new SaveFileDialog() { Filter = SolreTro.Windows.Documents.Properties.Resources.PdfSaveAsFileFilter };
        if (saveFileDialog.ShowDialog() == true)
        {
            var gdPictureStatus = gdViewer?.SaveDocumentToPDF(saveFileDialog.FileName);
            if (gdPictureStatus != null && gdPictureStatus != GdPicture14.GdPictureStatus.OK)
            {
                LastSaveFailed = true;

                Trace.TraceError("DocumentViewer.ExecuteSaveCommand: Save failed. Status={0}, FileName={1}", gdPictureStatus.Value, saveFileDialog.FileName);

                string errorTitle;
                string errorMessage;
                // AccessDenied gets a message asking for a different file name. Any other status
                // is named in the formatted failure message.
                if (gdPictureStatus.Value == GdPictureStatus.AccessDenied)
                {
                    errorTitle = DocumentProcessing.Properties.Resources.ErrorSavingFileText;
                    errorMessage = SolreTro.Windows.Documents.Properties.Resources.YouMustSelectANewFileNameText;
                }
                else
                {
                    errorTitle = SolreTro.Windows.Documents.Properties.Resources.SaveFailedTitleText;
                    errorMessage = string.Format(SolreTro.Windows.Documents.Properties.Resources.SaveFailedMessageText, gdPictureStatus.Value.ToString());
                }

                WrappedRadWindow.Alert(new DialogParameters() { Header = errorTitle, Content = errorMessage });
            }
        }
    }

    /// <summary>
    /// With a cache present, the current page counts only if it has a cached entry with
    /// non-whitespace text, so a page not yet cached counts as having none. Without a cache, it
    /// falls back to PageOcrText.
    /// </summary>
    bool CurrentPageHasOcrText()
    {
        if (localPdfPageTexts != null)
        {
            var localPdfPageText = localPdfPageTexts.FirstOrDefault((o) => o.PageNumber == CurrentPageNumber);
            return localPdfPageText != null && !string.IsNullOrWhiteSpace(localPdfPageText.Text);
        }
        return !string.IsNullOrWhiteSpace(PageOcrText);
    }

    /// <summary>
    /// Only pages already in the cache are considered. Without a cache, the result depends on the
    /// current page's PageOcrText alone.
    /// </summary>
    bool DocumentHasOcrText()
    {
        if (localPdfPageTexts != null)
        {
            return localPdfPageTexts.Any((o) => !string.IsNullOrWhiteSpace(o.Text));
        }
        return !string.IsNullOrWhiteSpace(PageOcrText);
    }

    bool CanExecuteCopyOrSavePageOcrText(object parameter)
    {
        return CanExecuteSaveOrPrintCommand(parameter) && CurrentPageHasOcrText();
    }

    bool CanExecuteCopyOrSaveDocumentOcrText(object parameter)
    {
        return CanExecuteSaveOrPrintCommand(parameter) && DocumentHasOcrText();
    }

    /// <summary>
    /// Fills the cache for every page and appends each page's text, followed by a line break and
    /// then an empty line. Two pages "A" and "B" give A, break, blank line, B, break, blank line. A
    /// null page text contributes only the break and blank line, and zero pages give an empty
    /// string.
    /// </summary>
    public string GetDocumentText()
    {
        var sb = new StringBuilder();
        for (int i = 1; i <= LastPageNumber; i++)
        {
            sb.AppendLine(GetPdfPageText(i).Text);
            sb.AppendLine();
        }
        return sb.ToString();
    }

    public void CopyOcrTextToClipboard(bool wholeDocument)
    {
        string text = wholeDocument ? GetDocumentText() : GetPageText();
        // Null is replaced with an empty string because Clipboard.SetText rejects null. The
        // clipboard is therefore overwritten even when there is no text, and only then is the
        // message shown.
        if (string.IsNullOrEmpty(text))
        {
            text = string.Empty;
        }
        Clipboard.SetText(text);
        if (string.IsNullOrWhiteSpace(text))
        {
            MessageBox.Show(SolreTro.Windows.Documents.Properties.Resources.NoOcrTextFoundText, SolreTro.Windows.Documents.Properties.Resources.NoOcrTextTitleText, MessageBoxButton.OK, MessageBoxImage.Information);
        }
    }

    public void SaveOcrTextToFile(bool wholeDocument)
    {
        string text = wholeDocument ? GetDocumentText() : GetPageText();
        // Whitespace-only text ends the method here with a message, before any dialog opens.
        if (string.IsNullOrWhiteSpace(text))
        {
            MessageBox.Show(SolreTro.Windows.Documents.Properties.Resources.NoOcrTextFoundText, SolreTro.Windows.Documents.Properties.Resources.NoOcrTextTitleText, MessageBoxButton.OK, MessageBoxImage.Information);
            return;
        }

        var saveFileDialog = new SaveFileDialog() { Filter = SolreTro.Windows.Documents.Properties.Resources.OcrTextFileFilter, DefaultExt = "txt" };
        if (saveFileDialog.ShowDialog() == true)
        {
            // Save the file
            try
            {
                System.IO.File.WriteAllText(saveFileDialog.FileName, text);
            }
            catch (Exception ex)
            {
                Trace.TraceError("DocumentViewer.SaveOcrTextToFile: Save failed. FileName={0}, Error={1}", saveFileDialog.FileName, ex.Message);
                WrappedRadWindow.Alert(new DialogParameters() { Header = DocumentProcessing.Properties.Resources.ErrorSavingFileText, Content = ex.Message });
            }
        }
    }

    /// <summary>
    /// Prints every page ("*") with pre-rasterization. The dialog is owned by this control's
    /// window, or by the main window when there is none. Both an exception and a non-OK status set
    /// LastPrintFailed and show the same formatted alert.
    /// </summary>
    private void ExecutePrintCommand(object parameter)
    {
        LastPrintFailed = false;
        gdViewer?.PrintSetPageSelection("*");
        gdViewer?.PrintSetPreRasterization(true);
        var owner = Window.GetWindow(this) ?? Application.Current?.MainWindow;
        GdPictureStatus status;
        try
        {
            // A missing viewer yields GenericError, so it takes the failure path below rather than
            // counting as a print. The size option is the enum's default value.
            status = gdViewer?.PrintDialog(default(GdPicture14.PrintSizeOption), owner) ?? GdPictureStatus.GenericError;
        }
        catch (Exception ex)
        {
            LastPrintFailed = true;
            Trace.TraceError("DocumentViewer.ExecutePrintCommand: Print threw exception. {0}", ex);
            // Trailing dots and spaces are trimmed and ". " appended, so "Printer offline."
            // becomes "Printer offline. " before it goes into the message format.
            string exceptionMessage = string.IsNullOrEmpty(ex.Message) ? string.Empty : ex.Message.TrimEnd(new char[] { '.', ' ' }) + ". ";
            WrappedRadWindow.Alert(new DialogParameters() { Header = Documents.Properties.Resources.PrintFailedTitleText, Content = string.Format(SolreTro.Windows.Documents.Properties.Resources.PrintFailedMessageText, exceptionMessage) });
            return;
        }

        if (status != GdPictureStatus.OK)
        {
            LastPrintFailed = true;
            // Uses the viewer's own last print error, and the status name only when there is no
            // viewer or no error text.
            var gdViewerError = gdViewer?.PrintGetLastError() ?? status.ToString();
            Trace.TraceError("DocumentViewer.ExecutePrintCommand: Print failed. Status={0}, GdViewerError={1}", status, gdViewerError);
            string exceptionMessage = string.IsNullOrEmpty(gdViewerError) ? string.Empty : gdViewerError.TrimEnd(new char[] { '.', ' ' }) + ". ";
            WrappedRadWindow.Alert(new DialogParameters() { Header = Documents.Properties.Resources.PrintFailedTitleText, Content = string.Format(SolreTro.Windows.Documents.Properties.Resources.PrintFailedMessageText, exceptionMessage) });
        }
    }

    /// <summary>
    /// The limit is checked before the step, so the zoom can pass 3 by up to 0.1: 2.95 becomes
    /// 3.05.
    /// </summary>
    void ExecuteZoomInCommand(object parameter)
    {
        if (gdViewer != null && gdViewer.Zoom < 3)
        {
            gdViewer.Zoom += 0.1;
        }
    }

    /// <summary>
    /// 0.4 steps to 0.3, while 0.35 itself is not reduced.
    /// </summary>
    void ExecuteZoomOutCommand(object parameter)
    {
        if (gdViewer != null && gdViewer.Zoom > 0.35)
        {
            gdViewer.Zoom -= 0.1;
        }
    }

    /// <summary>
    /// isUserRotation lets GdViewerAfterPageRotationHandler record the new rotation, and the
    /// finally block clears it even if the viewer throws. A successful rotation is logged in
    /// DocumentChanges and marks the loaded file as changed.
    /// </summary>
    void RotatePage(GdPictureRotateFlipType rotateFlip)
    {
        if (gdViewer == null)
        {
            return;
        }
        try
        {
            isUserRotation = true;
            gdViewer.RotatePage(rotateFlip);
            DocumentChanges.Changes.Add(new DocumentChangePageRotate());
            LoadedFileChanged = true;
        }
        finally
        {
            isUserRotation = false;
        }
    }

    void LoadPdf(string filePath)
    {
        loadMethod = LoadMethod.FileString;

        // The query is captured before any reset, because ResetDocumentViewer clears the search
        // text and results.
        GlobalSearchQuerySnapshot searchSnapshot = CaptureGlobalSearchQuery();

        // A previous document is reset first. An invalid path resets again below, so a bad path
        // always ends with an empty viewer.
        if (!string.IsNullOrEmpty(LoadedFullFileName))
        {
            ResetDocumentViewer();
        }

        // An empty, whitespace or missing path clears the viewer, the global search, the
        // annotation manager and the loaded name, then returns without loading.
        if (string.IsNullOrWhiteSpace(filePath) || !File.Exists(filePath))
        {
            ResetDocumentViewer();
            ClearGlobalSearchQuery();
            PdfAnnotationManager = null;
            LoadedFullFileName = null;
            return;
        }

        RestoreGlobalSearchQuery(searchSnapshot);

        LoadedFullFileName = filePath;

        DocumentViewerTableGrid?.HideWindows();

        // Unlike LoadFilePath, this fills the PDF object from the file before the viewer is
        // loaded.
        Stream pdfStream = File.OpenRead(filePath);

        pdf.LoadFromStream(pdfStream, true);

        LoadGdPictureViewer();
    }

    /// <summary>
    /// Same reset, validation and search-restore sequence as LoadPdf(string), but the PDF object is
    /// not loaded from the file.
    /// </summary>
    void LoadFilePath(string filePath)
    {
        loadMethod = LoadMethod.FileString;

        GlobalSearchQuerySnapshot searchSnapshot = CaptureGlobalSearchQuery();

        if (!string.IsNullOrEmpty(LoadedFullFileName))
        {
            ResetDocumentViewer();
        }

        if (string.IsNullOrWhiteSpace(filePath) || !File.Exists(filePath))
        {
            ResetDocumentViewer();
            ClearGlobalSearchQuery();
            PdfAnnotationManager = null;
            LoadedFullFileName = null;
            return;
        }

        RestoreGlobalSearchQuery(searchSnapshot);

        LoadedFullFileName = filePath;

        DocumentViewerTableGrid?.HideWindows();
        LoadGdPictureViewer();
    }

    void LoadGdPictureViewer()
    {
        LoadGdPictureViewer(false);
    }

    void LoadGdPictureViewer(bool overridePrompt)
    {
        bool loadFile = true;

        bool loadIfTrue = false;

        // A prompt can replace loading only when user options exist, the user has not asked to
        // show the file and the caller did not override. AlwaysPrompt always prompts.
        // DefinedFileSize compares the file length with the configured limit for its file type.
        // With a 10 MB limit, a 12 MB file prompts, while an exactly 10 MB file loads because the
        // comparison is strict.
        if (DocumentViewerUserOptionsViewModel != null && !userRequestShow && !overridePrompt)
        {
            switch (DocumentViewerUserOptionsViewModel.ViewerFileSizeOption)
            {
                case ViewerFileSizeOption.AlwaysPrompt:
                    loadFile = false;
                    loadIfTrue = true;
                    DisplayFileOptionMessage = SolreTro.Windows.Documents.Properties.Resources.AlwaysPromptDisplayMessage;
                    break;
                case ViewerFileSizeOption.DefinedFileSize:
                    {
                        var viewerFileType = GetViewerFileType(LoadedFullFileName);
                        var loadedFileInfo = new FileInfo(LoadedFullFileName);
                        var viewerFileViewModel = DocumentViewerUserOptionsViewModel.ViewerFiles.FirstOrDefault((o) => o.ViewerFileType == viewerFileType);
                        var viewerFileSize = ViewerFileSize.GetViewerFileSizes().FirstOrDefault((o) => o.ProgrammaticId == viewerFileViewModel.ViewerFileSizeProgrammaticId);
                        if (viewerFileSize.FileSize < loadedFileInfo.Length)
                        {
                            loadFile = false;
                            loadIfTrue = true;
                            DisplayFileOptionMessage = string.Format(SolreTro.Windows.Documents.Properties.Resources.DisplayFileOptionMessage, loadedFileInfo.LengthFriendly(), viewerFileSize.FileSizeName);
                        }
                    }
                    break;
            }
        }
        // The display-file option is shown only when a prompt replaced loading.
        ShowDisplayFileOption = loadIfTrue;

        GdPictureStatus? gdPictureStatus;

        if (loadFile)
        {
            // Standalone PDFs from a path get a text manager only when a companion text file
            // exists; otherwise page texts and the word index come from Pdf. Stream loads prefer
            // the texts and index in pdfDocumentDetail. Non-standalone PDFs always get a text
            // manager over an empty PdfDocumentText.
            if (IsStandalone)
            {
                if (IsPdf)
                {
                    PdfDocumentTextManagerUI = null;
                    switch (loadMethod)
                    {
                        case LoadMethod.FileString:
                            string pdfDocumentTextFilePath = PdfDocumentTextManager.GetCompanionFilePath(LoadedFullFileName);
                            if (File.Exists(pdfDocumentTextFilePath))
                            {
                                var myPdfDocumentText = pdfDocumentTextFilePath.DeserializeFromFile<SolreTro.Documents.Pdf.PdfDocumentTextStorage>();
                                PdfDocumentTextManagerUI = new PdfDocumentTextManagerUI(this, gdViewer!, Pdf, spellchecker, myPdfDocumentText);
                            }
                            else
                            {
                                if (Pdf != null)
                                {
                                    localPdfPageTexts = Pdf.GetPdfPageTexts().ToList();
                                    localDocumentIndex = PdfUtility.GetWordTextIndex(localPdfPageTexts);
                                }
                                else
                                {
                                    localPdfPageTexts = new List<PdfPageText>();
                                    localDocumentIndex = null;
                                }
                            }
                            break;
                        case LoadMethod.Stream:

                            if (pdfDocumentDetail != null)
                            {
                                localPdfPageTexts = pdfDocumentDetail.PdfPageTexts;
                                localDocumentIndex = pdfDocumentDetail.WordTextIndex;
                            }
                            else
                            {
                                if (Pdf != null)
                                {
                                    localPdfPageTexts = Pdf.GetPdfPageTexts().ToList();
                                    localDocumentIndex = PdfUtility.GetWordTextIndex(localPdfPageTexts);
                                }
                                else
                                {
                                    localPdfPageTexts = new List<PdfPageText>();
                                    localDocumentIndex = null;
                                }
                            }
                            break;
                    }
                }
            }
            else
            {
                if (IsPdf)
                {
                    PdfDocumentTextManagerUI = new PdfDocumentTextManagerUI(this, gdViewer!, Pdf, spellchecker, new SolreTro.Documents.Pdf.PdfDocumentText());
                }
            }

            // Reset on every load, then raised when the OCR text of Pdf contains non-printable
            // characters.
            ShowOcrRepairOption = false;
            if (this.IsPdf)
            {
                gdPictureStatus = gdViewer?.DisplayFromGdPicturePDF(Pdf);
                ShowOcrRepairOption = Pdf.OCRTextContainsNonPrintableCharacters();
                if(ShowOcrRepairOption)
                {
                    Pdf.GetPdfPageTextsContainsNonPrintableCharacters();
                }
            }
            else if (Path.GetExtension(LoadedFullFileName).ToLower() == ".csv")
            {
                gdPictureStatus = gdViewer?.DisplayFromByteArray(File.ReadAllBytes(LoadedFullFileName), (GdPicture14.DocumentFormat)1002);
            }
            else
            {
                gdPictureStatus = gdViewer?.DisplayFromFile(LoadedFullFileName, "");
            }

            SetControlsVisibility();
            unsupportedFileFormat = false;
            unsupportedFileExt = string.Empty;
            // DocumentLoaded is raised whenever a viewer exists, whatever the status. An
            // unsupported-file status, when the placeholder file exists, records the extension and
            // shows the placeholder instead.
            if (gdPictureStatus != null)
            {
                OnDocumentLoaded(new DocumentLoadedEventArgs(true, gdPictureStatus.ToString(), DocumentConverter.ConvertDocumentFormat(gdViewer.DocumentFormat)));

                if (gdPictureStatus.Value.IsUnsupportedFileStatus() &&
                     File.Exists(UnsupportedFormatFile))
                {
                    // display unsupported information
                    unsupportedFileFormat = true;
                    unsupportedFileExt = Path.GetExtension(LoadedFullFileName).ToLower();
                    gdViewer?.DisplayFromFile(UnsupportedFormatFile, "");
                }
            }
        }
        else
        {
            // When a prompt replaced loading, the prompt file is shown if it exists; otherwise the
            // viewer stays empty.
            if (File.Exists(PromptShowFile))
            {
                gdViewer?.DisplayFromFile(PromptShowFile, "");
            }
        }

        // Thumbnails are rebuilt from whatever the viewer now shows, including the placeholder or
        // prompt file, and the view scrolls to the top.
        gdPictureStatus = thumbnailEx?.LoadFromGdViewer(gdViewer);
        gdViewer?.SetVerticalScrollBarPosition(0);

        // The previous annotation manager is disposed. A new one is created only for PDFs loaded
        // from a file path, so stream loads and non-PDFs have no page breaks or templates.
        if (gdViewer != null && IsPdf)
        {
            if (PdfAnnotationManager != null)
            {
                PdfAnnotationManager.Dispose();
            }
            switch (loadMethod)
            {
                case LoadMethod.FileString:
                    PdfAnnotationManager = new PdfAnnotationManagerUI(gdViewer, pdf, this, LoadedFullFileName);
                    break;
                case LoadMethod.Stream:
                    PdfAnnotationManager = null;
                    break;
            }
        }
        else
        {
            PdfAnnotationManager = null;
        }

        // Read after display so it matches the viewer, 0 when there is no viewer. The requery then
        // re-enables or disables save and print for the new page count.
        LastPageNumber = gdViewer?.PageCount ?? 0;

        CommandManager.InvalidateRequerySuggested();
        for (int i = 0; i < LastPageNumber; i++)
        {
            // Thumbnail item i is captioned with page number i + 1, formatted with the invariant
            // culture.
            thumbnailEx.SetItemText(i, string.Format(CultureInfo.InvariantCulture, SolreTro.Windows.Documents.Properties.Resources.ThumbnailTextFormatter, i + 1));
        }

        // For standalone documents with a text manager, the user is offered the previous document
        // type when it differs from the new one and is not undefined. They are also offered the
        // previously used template. A null dialog result counts as no.
        if (IsStandalone)
        {
            if (PdfDocumentTextManagerUI != null)
            {
                if (PreviousPdfDocumentType != null && PreviousPdfDocumentType.ProgrammaticId != PdfDocumentTextManagerUI.PdfDocumentType.ProgrammaticId)
                {
                    if (PreviousPdfDocumentType != null && PreviousPdfDocumentType.ProgrammaticId != SolreTro.Documents.Pdf.PdfDocumentType.UndefinedProgrammaticId)
                    {
                        bool? alertResult = In8AlertDialog.Alert(string.Format(CultureInfo.InvariantCulture, SolreTro.Windows.Documents.Properties.Resources.ApplyPreviousDocumentTypeFormatter, PreviousPdfDocumentType.Description), SolreTro.Windows.Documents.Properties.Resources.NoText, SolreTro.Windows.Documents.Properties.Resources.YesText);
                        if (alertResult != null && (bool)alertResult)
                        {
                            PdfDocumentTextManagerUI.PdfDocumentType = PreviousPdfDocumentType;
                        }
                    }
                }
                if (!string.IsNullOrEmpty(PreviousTemplateUsed))
                {
                    bool? alertResult = In8AlertDialog.Alert(SolreTro.Windows.Documents.Properties.Resources.LoadTemplateText, SolreTro.Windows.Documents.Properties.Resources.NoText, SolreTro.Windows.Documents.Properties.Resources.YesText);
                    if (alertResult != null && (bool)alertResult)
                    {
                        // PdfAnnotationManager is null after a stream load, so a stream load
                        // skips the template.
                        PdfAnnotationManager?.LoadTemplate(PreviousTemplateUsed);
                    }
                }
            }
        }

        // The word index is rebuilt on every load. When enabled, the cache is filled first, then
        // the DocumentIndex entries are added sorted by word.
        WordIndexList = new ObservableCollection<KeyValuePair<string, int>>();
        if (AllowViewDocumentIndex)
        {
            LoadPdfPageText();
            foreach (var keyValuePair in DocumentIndex().OrderBy((o) => o.Key))
            {
                WordIndexList.Add(keyValuePair);
            }
        }

        // Brings the current page, thumbnail selection, text and status in line with the newly
        // loaded document.
        RefreshCurrentPage();
    }

    ViewerFileType GetViewerFileType(string loadedFullFileName)
    {
        return DocumentConverter.GetViewerFileType(loadedFullFileName);
    }

    /// <summary>
    /// Closes the viewer, thumbnails and PDF object, and clears rotations, page counts and the save
    /// and print failure flags. Nulling the cache makes later GetPdfPageText calls read from the
    /// viewer again. Search state is cleared, any running global search is cancelled, and the
    /// details view model is detached before the status is updated.
    /// </summary>
    public void ResetDocumentViewer()
    {
        gdViewer?.CloseDocument();
        thumbnailEx?.ClearAllItems();
        pdf.CloseDocument();
        pageRotationMap?.Clear();
        CurrentPageNumber = 0;
        LastPageNumber = 0;

        LastSaveFailed = false;
        LastPrintFailed = false;
        CommandManager.InvalidateRequerySuggested();

        localPdfPageTexts = null;

        SearchText = string.Empty;
        SearchResultList.Clear();
        SearchResultListSelectedItem = null;
        SearchProgressVisibility = Visibility.Collapsed;
        ProgressBarValue = 0;
        GlobalSearchProgressMaximum = 0;
        globalSearchCancellationTokenSource?.Cancel();
        IsGlobalSearchRunning = false;

        PageOcrText = string.Empty;

        if (DocumentDetailsViewModel != null)
        {
            DocumentDetailsViewModel.ViewerDocument = null;
        }
        UpdateStatus();
    }

    /// <summary>
    /// A null object loads an empty path, which clears the viewer. Otherwise the file is loaded
    /// and, when an annotation manager was created, its stored annotations are applied. The
    /// affected pages are then redrawn as thumbnails, converting one-based to zero-based: pages 2
    /// and 5 refresh items 1 and 4.
    /// </summary>
    void LoadPdf(SolreTro.Documents.Pdf.FileObject fileObject)
    {
        if (fileObject == null)
        {
            LoadPdf(string.Empty);
            return;
        }

        LoadPdf(fileObject.FullFileName);

        if (PdfAnnotationManager != null)
        {
            var pageNumbersAffected = PdfAnnotationManager.LoadGdpFile(fileObject).ToList();

            foreach (int pageNumberAffected in pageNumbersAffected)
            {
                UpdateThumbnail(pageNumberAffected - 1);
            }
            // Selecting the first thumbnail displays page 1 through the selection handler, unless
            // page 1 is already current.
            thumbnailEx.SelectItem(0);
        }
    }
#nullable disable
}
