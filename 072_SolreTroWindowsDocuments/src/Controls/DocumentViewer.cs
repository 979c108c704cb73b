using GdPicture14;
using GdPicture14.WPF;
using SolreTro.Documents;
using SolreTro.Documents.Pdf;
using SolreTro.DocumentProcessing;
using SolreTro.Windows.Controls.Dialogs;
using SolreTro.Windows.Dialogs;
using SolreTro.Windows.Documents.EventArguments;
using SolreTro.Windows.Documents.Mapping.Extensions;
using SolreTro.Windows.Documents.Models;
using SolreTro.Windows.Documents.Pdf;
using SolreTro.Windows.Documents.Properties;
using SolreTro.Windows.Documents.ViewModels;
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;

namespace SolreTro.Windows.Documents.Controls;

public partial class DocumentViewer : ContentControl, IDisposable, IDocumentViewerDocument
{
    #region Dependency Properties

    public bool SearchAllPages
    {
        get { return (bool)GetValue(SearchAllPagesProperty); }
        set
        {
            SetValue(SearchAllPagesProperty, value);
            ResetSearch();
        }
    }

    public bool SearchResultsVisible
    {
        get { return (bool)GetValue(SearchResultsVisibleProperty); }
        set { SetValue(SearchResultsVisibleProperty, value); }
    }

    public int ProgressBarValue
    {
        get { return (int)GetValue(ProgressBarValueProperty); }
        set { SetValue(ProgressBarValueProperty, value); }
    }

    public int TabControlSelectedIndex
    {
        get { return (int)GetValue(TabControlSelectedIndexProperty); }
        set { SetValue(TabControlSelectedIndexProperty, value); }
    }

    public bool ShowNoTextCopiedToClipboard
    {
        get { return (bool)GetValue(ShowNoTextCopiedToClipboardProperty); }
        set { SetValue(ShowNoTextCopiedToClipboardProperty, value); }
    }

    public bool ShowToolsPanel
    {
        get { return (bool)GetValue(ShowToolsPanelProperty); }
        set { SetValue(ShowToolsPanelProperty, value); }
    }

    public bool ShowDetailsPanel
    {
        get { return (bool)GetValue(ShowDetailsPanelProperty); }
        set { SetValue(ShowDetailsPanelProperty, value); }
    }

    public bool ShowThumbnailsTab
    {
        get { return (bool)GetValue(ShowThumbnailsTabProperty); }
        set { SetValue(ShowThumbnailsTabProperty, value); }
    }

    public bool ShowBookmarksTab
    {
        get { return (bool)GetValue(ShowBookmarksTabProperty); }
        set { SetValue(ShowBookmarksTabProperty, value); }
    }

    public bool ShowSearchTab
    {
        get { return (bool)GetValue(ShowSearchTabProperty); }
        set { SetValue(ShowSearchTabProperty, value); }
    }

    public bool ShowSearchHistoryTab
    {
        get { return (bool)GetValue(ShowSearchHistoryTabProperty); }
        set { SetValue(ShowSearchHistoryTabProperty, value); }
    }

    public bool ShowOCRTab
    {
        get { return (bool)GetValue(ShowOCRTabProperty); }
        set { SetValue(ShowOCRTabProperty, value); }
    }

    public bool ShowOcrRepairOption
    {
        get { return (bool)GetValue(ShowOcrRepairOptionProperty); }
        set { SetValue(ShowOcrRepairOptionProperty, value); }
    }

    public bool ShowOcrRepairedOption
    {
        get { return (bool)GetValue(ShowOcrRepairedOptionProperty); }
        set { SetValue(ShowOcrRepairedOptionProperty, value); }
    }

    public bool ShowSettingsTab
    {
        get { return (bool)GetValue(ShowSettingsTabProperty); }
        set { SetValue(ShowSettingsTabProperty, value); }
    }

    public bool ShowDocumentDetailsTab
    {
        get { return (bool)GetValue(ShowDocumentDetailsTabProperty); }
        set { SetValue(ShowDocumentDetailsTabProperty, value); }
    }

    public bool ShowDocumentSplitterTool
    {
        get { return (bool)GetValue(ShowDocumentSplitterToolProperty); }
        set { SetValue(ShowDocumentSplitterToolProperty, value); }
    }

    public bool ShowDocumentOCRTool
    {
        get { return (bool)GetValue(ShowDocumentSplitterOCRProperty); }
        set { SetValue(ShowDocumentSplitterOCRProperty, value); }
    }

    public bool ShowDocumentRedactionTool
    {
        get { return (bool)GetValue(ShowDocumentRedactionToolProperty); }
        set { SetValue(ShowDocumentRedactionToolProperty, value); }
    }

    public bool ShowDocumentAnnotationsTool
    {
        get { return (bool)GetValue(ShowDocumentAnnotationsToolProperty); }
        set { SetValue(ShowDocumentAnnotationsToolProperty, value); }
    }

    public bool ShowLeftDocumentViewerButtonGroup
    {
        get { return (bool)GetValue(ShowLeftDocumentViewerButtonGroupProperty); }
        set { SetValue(ShowLeftDocumentViewerButtonGroupProperty, value); }
    }

    public bool ShowRightDocumentViewerButtonGroup
    {
        get { return (bool)GetValue(ShowRightDocumentViewerButtonGroupProperty); }
        set { SetValue(ShowRightDocumentViewerButtonGroupProperty, value); }
    }

    public bool ShouldTouchFile
    {
        get { return (bool)GetValue(ShouldTouchFileProperty); }
        set { SetValue(ShouldTouchFileProperty, value); }
    }

    public bool ShowDisplayFileOption
    {
        get { return (bool)GetValue(ShowDisplayFileOptionProperty); }
        set { SetValue(ShowDisplayFileOptionProperty, value); }
    }

    public string DisplayFileOptionMessage
    {
        get { return (string)GetValue(DisplayFileOptionMessageProperty); }
        set { SetValue(DisplayFileOptionMessageProperty, value); }
    }

    public string DocumentHeaderMessage
    {
        get { return (string)GetValue(DocumentHeaderMessageProperty); }
        set { SetValue(DocumentHeaderMessageProperty, value); }
    }

    public bool LoadedFileChanged
    {
        get { return (bool)GetValue(LoadedFileChangedProperty); }
        set { SetValue(LoadedFileChangedProperty, value); }
    }

    public DocumentViewerUserOptionsViewModel DocumentViewerUserOptionsViewModel
    {
        get { return (DocumentViewerUserOptionsViewModel)GetValue(DocumentViewerUserOptionsViewModelProperty); }
        set { SetValue(DocumentViewerUserOptionsViewModelProperty, value); }
    }

    public bool IsDetailsExpanderExpanded
    {
        get { return (bool)GetValue(IsDetailsExpanderExpandedProperty); }
        set { SetValue(IsDetailsExpanderExpandedProperty, value); }
    }

    public bool IsToolsExpanderExpanded
    {
        get { return (bool)GetValue(IsToolsExpanderExpandedProperty); }
        set { SetValue(IsToolsExpanderExpandedProperty, value); }
    }

    public ThumbnailSize ThumbnailSize
    {
        get { return (ThumbnailSize)GetValue(ThumbnailSizeProperty); }
        set { SetValue(ThumbnailSizeProperty, value); }
    }

    public DocumentDetailsViewModel DocumentDetailsViewModel
    {
        get { return (DocumentDetailsViewModel)GetValue(DocumentDetailsViewModelProperty); }
        private set { SetValue(DocumentDetailsViewModelProperty, value); }
    }

    public Visibility SearchProgressVisibility
    {
        get { return (Visibility)GetValue(SearchProgressVisibilityProperty); }
        set { SetValue(SearchProgressVisibilityProperty, value); }
    }

    public string SearchResults
    {
        get { return (string)GetValue(SearchResultsProperty); }
        set { SetValue(SearchResultsProperty, value); }
    }

    public bool SearchCurrentPage
    {
        get { return (bool)GetValue(SearchCurrentPageProperty); }
        set { SetValue(SearchCurrentPageProperty, value); }
    }

    public bool SearchCaseSensitive
    {
        get { return (bool)GetValue(SearchCaseSensitiveProperty); }
        set
        {
            SetValue(SearchCaseSensitiveProperty, value);
            ResetSearch();
        }
    }

    public object ZoomSelectedItem
    {
        get { return GetValue(ZoomSelectedItemProperty); }
        set { SetValue(ZoomSelectedItemProperty, value); }
    }

    public DocumentViewerMode DocumentViewerMode
    {
        get { return (DocumentViewerMode)GetValue(DocumentViewerModeProperty); }
        set { SetValue(DocumentViewerModeProperty, value); }
    }

    public bool SearchWholeWord
    {
        get { return (bool)GetValue(SearchWholeWordProperty); }
        set
        {
            SetValue(SearchWholeWordProperty, value);
            ResetSearch();
        }
    }

    #endregion Dependency Properties

    #region Public Properties

    public ICommand ZoomInCommand { get; private set; }

    public ICommand ZoomOutCommand { get; private set; }

    public ICommand SaveCommand { get; private set; }

    public ICommand CopyPageOcrTextCommand { get; private set; }

    public ICommand SavePageOcrTextCommand { get; private set; }

    public ICommand CopyDocumentOcrTextCommand { get; private set; }

    public ICommand SaveDocumentOcrTextCommand { get; private set; }

    public ICommand BurnAndSaveCommand { get; private set; }

    public ICommand OpenFileCommand { get; private set; }

    public ICommand HyperlinkNavigationCommand { get; private set; }

    public ICommand CodeTestCommand { get; private set; }

    public ICommand PromptShowFileCommand { get; private set; }

    public ICommand PrintCommand { get; private set; }

    public ICommand FirstPageCommand { get; private set; }

    public ICommand PreviousPageCommand { get; private set; }

    public ICommand NextPageCommand { get; private set; }

    public ICommand LastPageCommand { get; private set; }

    public ICommand FitPageWidthCommand { get; private set; }

    public ICommand FitPageHeightCommand { get; private set; }

    public ICommand RotateLeftCommand { get; private set; }

    public ICommand RotateRightCommand { get; private set; }

    public ICommand FlipHorizontalCommand { get; private set; }

    public ICommand FlipVerticalCommand { get; private set; }

    public ICommand SearchCommand { get; private set; }

    public ICommand SearchIndexWordCommand { get; private set; }

    public ICommand HistorySearchWordCommand { get; private set; }

    public ICommand SearchPreviousCommand { get; private set; }

    public ICommand SearchNextCommand { get; private set; }

    public ICommand SelectedItemChangedCommand { get; private set; }

    public ICommand SaveLoadedFileCommand { get; private set; }

    public ICommand DiscardChangesCommand { get; private set; }

    public PdfAnnotationManagerUI PdfAnnotationManager { get; private set; }

    public string PreviousTemplateUsed { get; set; }

    public DocumentViewerProgressDisplay DocumentViewerProgressDisplay { get; private set; }

    public DocumentViewerContextMenuHelper DocumentViewerContextMenuHelper
    {
        get { return (DocumentViewerContextMenuHelper)GetValue(DocumentViewerContextMenuHelperProperty); }
        private set { SetValue(DocumentViewerContextMenuHelperProperty, value); }
    }

    public DocumentViewerToolHelper DocumentViewerToolHelper { get; private set; }

    internal ThumbnailExHelper ThumbnailExHelper { get { return this.thumbnailExHelper; } }

    public DocumentViewerTableGrid DocumentViewerTableGrid { get; private set; }

    public PdfDocumentTextManagerUI PdfDocumentTextManagerUI { get; private set; }

    public PdfDocumentTextViewer PdfDocumentTextViewer { get; private set; }

    public string LoadedFullFileName { get; private set; }

    public PdfDocumentType PreviousPdfDocumentType { get; set; }

    public IDocumentChanges DocumentChanges { get; private set; }

    protected GdPicturePDF Pdf { get { return this.pdf; } }

    public bool IsPdf { get; private set; }

    public DocumentViewerMouseMode DocumentViewerMouseMode { get; internal set; }

    #endregion Public Properties

    #region Methods

    public override void OnApplyTemplate()
    {
        base.OnApplyTemplate();

        this.ClearGdViewerEvents();
        this.ClearThumbnailEvents();

        this.gdViewer = this.Template.FindName("PART_GdViewer", this) as GdViewer;
        this.thumbnailEx = this.Template.FindName("PART_ThumbnailEx", this) as ThumbnailEx;

        if (this.gdViewer != null)
        {
            this.SetGdViewerEvents();

            this.DocumentViewerTableGrid = new DocumentViewerTableGrid(this);
            this.DocumentViewerProgressDisplay = new DocumentViewerProgressDisplay(this);
            this.SetGdViewerContextMenu();

            this.documentViewerUserOptionsManagerStorage = DocumentViewerUserOptionsManagerStorage.GetInitializedDocumentViewerUserOptionsManagerStorage(this.DocumentViewerName, HostApplicationName);
            this.DocumentViewerUserOptionsViewModel = this.documentViewerUserOptionsManagerStorage.DocumentViewerUserOptions.ToViewModel();
            this.ThumbnailSize = ThumbnailSize.GetThumbnailSize(this.DocumentViewerUserOptionsViewModel.ThumbnailSizeProgrammaticId);
            this.ThumbnailSize = this.ThumbnailSize ?? ThumbnailSize.Default;
            this.IsDetailsExpanderExpanded = this.DocumentViewerUserOptionsViewModel.IsDetailsBarExpanded;
            this.IsToolsExpanderExpanded = this.DocumentViewerUserOptionsViewModel.IsToolBarExpanded;
            this.SetSpecificZoom(this.DocumentViewerUserOptionsViewModel.ZoomOption);

            WeakEventManager<DocumentViewerUserOptionsViewModel, PropertyChangedEventArgs>.AddHandler(this.DocumentViewerUserOptionsViewModel, "PropertyChanged", this.DocumentViewerUserOptionsViewModel_PropertyChanged);
        }

        if (this.thumbnailEx != null)
        {
            this.thumbnailEx.ItemSelectionChanged += this.ThumbnailExItemSelectionChangedHandler;
            if (this.thumbnailExHelper == null)
            {
                this.thumbnailExHelper = new ThumbnailExHelper(thumbnailEx, ThumbnailSize);
            }
        }
    }

    private void SetGdViewerContextMenu()
    {
        if (this.gdViewer.ContextMenu == null)
        {
            this.gdViewer.ContextMenu = new ContextMenu();
        }
        else
        {
            this.gdViewer.ContextMenu.Items?.Clear();
        }

        if (!this.additionalContextItemsSet)
        {
            this.additionalContextItemsSet = true;
            if (this.ContextMenuAdditions != null)
            {
                foreach (MenuItem item in this.ContextMenuAdditions.Items)
                {
                    this.additionalMenuItems.Add(item);
                }

                this.ContextMenuAdditions.Items.Clear();
            }
        }

        this.DocumentViewerContextMenuHelper = new DocumentViewerContextMenuHelper(this.DocumentViewerProgressDisplay, this.gdViewer, this.additionalMenuItems);
    }

    private void SetGdViewerEvents()
    {
        this.gdViewer.PageDisplayed += this.GdViewerPageDisplayedHandler;
        this.gdViewer.AfterPageRotation += this.GdViewerAfterPageRotationHandler;
        this.gdViewer.ZoomChanged += this.GdViewerZoomChangedHandler;

        this.gdViewer.SetAnnotationEditorMode(true);

        this.gdViewer.MouseDown += this.GdViewerMouseDown;
    }

    private void ClearThumbnailEvents()
    {
        if (this.thumbnailEx != null)
        {
            this.thumbnailEx.ItemSelectionChanged -= this.ThumbnailExItemSelectionChangedHandler;
        }
    }

    private void ClearGdViewerEvents()
    {
        if (this.gdViewer != null)
        {
            this.gdViewer.PageDisplayed -= this.GdViewerPageDisplayedHandler;
            this.gdViewer.AfterPageRotation -= this.GdViewerAfterPageRotationHandler;
            this.gdViewer.ZoomChanged -= this.GdViewerZoomChangedHandler;

            this.gdViewer.MouseDown -= this.GdViewerMouseDown;
        }
    }

    public void DisplayDocument(IViewerDocument viewerDocument)
    {
        if (viewerDocument == null)
        {
            this.ResetDocumentViewer();
            return;
        }

        if (viewerDocument is IViewerDocumentFile viewerDocumentFile)
        {
            this.SourcePath = viewerDocumentFile.FileLocation;
        }
    }

    /// <summary>
    /// Resets the document viewers settings for the following:
    /// Detail expander closed
    /// OCR tool hidden
    /// Tools expander closed
    /// Zoom set to fit width
    /// </summary>
    public void ResetSettings()
    {
        if (gdViewer != null)
        {
            this.IsDetailsExpanderExpanded = false;
            this.ShowDocumentOCRTool = false;
            this.IsToolsExpanderExpanded = false;
            this.SetSpecificZoom(Properties.Resources.FitPageWidthText);
        }
    }

    public bool IsRect()
    {
        return gdViewer != null && gdViewer.IsRect();
    }

    public void CopyAreaTextToClipboard()
    {
        CopyAreaTextToClipboard(ShowNoTextCopiedToClipboard);
    }

    public void CopyAreaTextToClipboard(bool showNoTextMessage)
    {
        string text = string.Empty;
        if (gdViewer != null)
        {
            if (gdViewer.MouseMode == ViewerMouseMode.ViewerMouseModeRect)
            {
                Rect rectToExtract = gdViewer.GetCurrentAreaRectInInches();

                if (rectToExtract != Rect.Empty)
                {
                    if (PdfDocumentTextManagerUI != null)
                    {
                        text = PdfDocumentTextManagerUI.GetTextFromArea
                            (
                                gdViewer.CurrentPage,
                                rectToExtract.ToRectangleF(),
                                true
                            );
                    }
                    else
                    {
                        text = gdViewer.GetPageTextArea
                            (
                                (float)rectToExtract.Left,
                                (float)rectToExtract.Top,
                                (float)rectToExtract.Width,
                                (float)rectToExtract.Height
                            );
                    }
                }
            }
            else
            {
                text = gdViewer.GetSelectedText();
            }

            if (string.IsNullOrEmpty(text))
            {
                text = string.Empty;
            }
        }

        Clipboard.SetText(text);

        if (String.IsNullOrWhiteSpace(text) & showNoTextMessage)
        {
            MessageBox.Show("There was no text identified in the area selected", "No Text", MessageBoxButton.OK, MessageBoxImage.Information);
        }
    }

    public void MergeRectTextDetail()
    {
        List<Rect>? selectedTextRegions = GetSelectedTextRegions();
        if (selectedTextRegions != null && PdfDocumentTextManagerUI != null)
        {
            List<ITextLocationDetailRect> detailRects = PdfDocumentTextManagerUI
                .GetTextLocationDetailRect(selectedTextRegions.ToRectangleFs().ToList()).ToList();

            PdfDocumentTextManagerUI.MergeTextLocationDetailRects(detailRects);
        }
    }

    public void AddAreaWithNewText()
    {
        InputDialog inputDialog = new InputDialog
        {
            Owner = Application.Current?.MainWindow,
            WindowStartupLocation = WindowStartupLocation.CenterOwner,
            Label = Properties.Resources.EnterTextToAdd
        };

        var dialogOk = inputDialog.ShowDialog();

        if (dialogOk.GetValueOrDefault())
        {
            string textInput = inputDialog.InputValue;

            if (!string.IsNullOrEmpty(textInput))
            {
                Rect rectToExtract = gdViewer.GetCurrentAreaRectInInches();

                if (rectToExtract != Rect.Empty)
                {
                    if (PdfDocumentTextManagerUI != null)
                    {
                        PdfDocumentTextManagerUI.AddTextLocationDetailRect
                        (
                            rectToExtract.ToRectangleF(),
                            textInput
                        );
                    }
                }
            }
        }
    }

    public void CopyAreaImageToClipboard()
    {
        gdViewer.CopyImageToClipboard();
    }

    public void OcrReviewArea()
    {
        Rect rectToReview = gdViewer.GetCurrentAreaRectInInches();
        if (rectToReview != Rect.Empty)
        {
            if (this.PdfDocumentTextManagerUI != null)
            {
                PdfDocumentTextManagerUI.OCRReviewArea(gdViewer.CurrentPage, rectToReview, 50);
            }
        }
    }

    public void ExtractAreaImageToFile()
    {
        gdViewer.ExtractAreaImageToFile();
    }

    public void ExportAreaToPdf()
    {
        Rect rectToExtract = gdViewer.GetCurrentAreaRectInInches();
        if (rectToExtract != Rect.Empty)
        {
            var saveFileDialog = new Microsoft.Win32.SaveFileDialog { Filter = Properties.Resources.PdfSaveAsFileFilter };
            if (saveFileDialog.ShowDialog().GetValueOrDefault())
            {
                File.Move(pdf.ExportAreaToPdf(gdViewer.CurrentPage, rectToExtract.ToRectangleF()), saveFileDialog.FileName, true);
            }
        }
    }

    public void ExtractDefinedAreas()
    {
    }

    public PdfDocumentDetail OcrDocument()
    {
        return OcrDocument(oCRFileBackgroundWorker);
    }

    public PdfDocumentDetail OcrDocument(BackgroundWorker backgroundWorker)
    {
        if (pdf != null)
        {
            int currentPageNum = this.CurrentPageNumber;
            localPdfPageTexts = new List<PdfPageText>();
            localDocumentIndex = null;

            if (backgroundWorker.WorkerReportsProgress)
            {
                oCRDetailProgressUpdateViewModel = new OCRDetailProgressUpdateViewModel();
                oCRDetailProgressUpdateViewModel.DisplayTimeLapse = true;
                oCRDetailProgressUpdateViewModel.CurrentPageNumber = currentPageNum;

                DetailProgressUpdateDialog detailProgressUpdateDialog = new DetailProgressUpdateDialog()
                {
                    Owner = Application.Current?.MainWindow,
                    WindowStartupLocation = WindowStartupLocation.CenterOwner,
                    DataContext = oCRDetailProgressUpdateViewModel
                };

                detailProgressUpdateDialog.Show();
                backgroundWorker.RunWorkerAsync();
                return null;
            }
            else
            {
                var docDetailOcr = pdf.OcrPdf(backgroundWorker);
                CurrentPageLocalPdfPageText();
                this.UpdateStatus();
                OnOCRCompleted(new OCRDocumentEventArgs(true, docDetailOcr, OcrProcessingType.Ocr));

                this.SetCurrentPage(currentPageNum, true);

                DocumentChangeOCRDocument ocrChange = new DocumentChangeOCRDocument(docDetailOcr, OcrProcessingType.Ocr);
                this.DocumentChanges.Changes.Add(ocrChange);
                LoadedFileChanged = true;

                return docDetailOcr;
            }
        }

        return null;
    }

    public PdfDocumentDetail OcrRepairDocument()
    {
        return OcrDocument(this.oCRRepairFileBackgroundWorker);
    }

    public PdfDocumentDetail OcrRepairDocument(BackgroundWorker backgroundWorker)
    {
        if (this.pdf != null)
        {
            int currentPageNum = this.CurrentPageNumber;
            string outPutFilepath = Path.GetTempFileName();

            localPdfPageTexts = new List<PdfPageText>();
            localDocumentIndex = null;

            if (backgroundWorker.WorkerReportsProgress)
            {
                oCRDetailProgressUpdateViewModel = new OCRDetailProgressUpdateViewModel();
                oCRDetailProgressUpdateViewModel.DisplayTimeLapse = true;
                oCRDetailProgressUpdateViewModel.CurrentPageNumber = currentPageNum;

                DetailProgressUpdateDialog detailProgressUpdateDialog = new DetailProgressUpdateDialog()
                {
                    Owner = Application.Current?.MainWindow,
                    WindowStartupLocation = WindowStartupLocation.CenterOwner,
                    DataContext = oCRDetailProgressUpdateViewModel
                };

                detailProgressUpdateDialog.Show();
                backgroundWorker.RunWorkerAsync();
                return null;
            }
            else
            {
                var docDetailOcr = pdf.PdfPngImageConversionOcr(outPutFilepath, backgroundWorker);

                CurrentPageLocalPdfPageText();
                this.UpdateStatus();
                OnOCRCompleted(new OCRDocumentEventArgs(true, docDetailOcr, OcrProcessingType.OcrRepair));
                this.SetCurrentPage(currentPageNum, true);

                DocumentChangeOCRDocument ocrChange = new DocumentChangeOCRDocument(docDetailOcr, OcrProcessingType.OcrRepair);
                this.DocumentChanges.Changes.Add(ocrChange);
                LoadedFileChanged = true;

                ShowOcrRepairedOption = true;

                return docDetailOcr;
            }
        }
        return null;
    }

    public void UpdateStatus()
    {
        UpdateStatus1();
        UpdateStatus2();
        UpdateStatus3();
    }

    #endregion Methods
}
