/*
 * Hosts a GdPicture PDF viewer and thumbnail strip inside a WPF ContentControl and drives them
 * through commands, dependency properties and background OCR. The constructor builds every command
 * before the template is applied, resolves the spellchecker and event aggregator, and wires two
 * BackgroundWorkers, one for plain OCR and one for OCR repair. Both workers write their results to
 * shared fields on a worker thread, and one completion handler reads them back. That handler
 * raises OCRCompleted, records the change and marks the loaded file as changed. The static
 * property-change callbacks for the search text and search options all end in ResetSearch, so any
 * change to them discards the current search state.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using SolreTro.ComponentModel;
using SolreTro.DependencyInjection;
using SolreTro.DocumentProcessing;
using SolreTro.Extensions;
using SolreTro.Messaging;
using SolreTro.Spelling;
using SolreTro.Windows.Input;
using GdPicture14;
using GdPicture14.WPF;
using System.Collections.Generic;
using SolreTro.Documents;
using SolreTro.Documents.Pdf;
using SolreTro.Windows.Documents.EventArguments;
using SolreTro.Windows.Documents.Models;
using SolreTro.Windows.Documents.ViewModels;
using System.Threading;
using System.ComponentModel.Design.Serialization;
using SolreTro.Windows.Documents.Mapping.Extensions;
using Microsoft.Extensions.DependencyInjection;

using Point = System.Windows.Point;
using SolreTro.Windows.Controls;
using System.Collections.Concurrent;

namespace SolreTro.Windows.Documents.Controls;

/// <summary>
///     Interaction logic for DocumentViewer.xaml.
/// </summary>
[TemplatePart(Name = "PART_GdViewer", Type = typeof(GdViewer))]
[TemplatePart(Name = "PART_ThumbnailEx", Type = typeof(ThumbnailEx))]
public partial class DocumentViewer:
    ContentControl,
    IDisposable,
    IDocumentViewerDocument
{
    /// <summary>
    /// The PDF object the OCR workers run against. It is created with the viewer and the reference
    /// is readonly, so both workers share this one instance for the control's lifetime.
    /// </summary>
    private readonly GdPicturePDF pdf = new();
    /// <summary>
    /// Rotate/flip values keyed by an int. The field is readonly, so entries may change but the
    /// dictionary itself is never replaced.
    /// </summary>
    private readonly IDictionary<int, GdPictureRotateFlipType> pageRotationMap = new Dictionary<int, GdPictureRotateFlipType>();
    private readonly IList<MenuItem> additionalMenuItems = new List<MenuItem>();
    /// <summary>
    /// Matches the PART_GdViewer template part and stays null until the template supplies it, so
    /// callers guard it with null-conditional access.
    /// </summary>
    private GdViewer gdViewer;
    private ThumbnailExHelper thumbnailExHelper;
    /// <summary>
    /// Matches the PART_ThumbnailEx template part declared on the class.
    /// </summary>
    private ThumbnailEx thumbnailEx;
    private ISpellchecker spellchecker;
    private bool disposedValue;
    private bool isUserRotation;
    private Point mouseDownPoint;

    /// <summary>
    /// Index of the search hit currently shown. Search navigation is expected to move it.
    /// </summary>
    private int currentSearchOccurence;
    /// <summary>
    /// The two workers are created once and reused. A BackgroundWorker throws
    /// InvalidOperationException if RunWorkerAsync is called while it is still busy, so each kind
    /// of OCR can run only once at a time.
    /// </summary>
    private BackgroundWorker oCRFileBackgroundWorker = new();
    private BackgroundWorker oCRRepairFileBackgroundWorker = new();
    /// <summary>
    /// This field shares its name with its enum type. Inside the handlers, OcrProcessingType.Ocr
    /// still resolves to the enum member. The DoWork handlers write the field on the worker thread,
    /// and the completion handler reads it afterwards.
    /// </summary>
    private OcrProcessingType OcrProcessingType;
    /// <summary>
    /// Result of the last OCR run. It is assigned in DoWork and read only on the success path of
    /// the completion handler. If the OCR call throws, the field keeps whatever it held before.
    /// </summary>
    private PdfDocumentDetail pdfDocumentDetail;
    private List<PdfPageText> localPdfPageTexts;
    private Dictionary<string, int> localDocumentIndex;
    private LoadMethod loadMethod;
    private string previousSearch;

    /// <summary>
    /// Starts empty rather than null.
    /// </summary>
    private string unsupportedFileExt = string.Empty;
    private bool additionalContextItemsSet;
    private bool settingDocumentViewerControls = false;
    private ViewerZoomMode currentZoomMode;
    private OCRDetailProgressUpdateViewModel oCRDetailProgressUpdateViewModel;
    private bool unsupportedFileFormat;
    private DocumentViewerUserOptionsManagerStorage documentViewerUserOptionsManagerStorage;
    private bool userRequestShow = false;
    private string previousSourcePathProperty;
    /// <summary>
    /// Resolved once in the constructor. It can be null because GetService returns null for an
    /// unregistered service, which is why the completion handler publishes with ?. instead of a
    /// plain call.
    /// </summary>
    private readonly IEventAggregator eventAggregator;

    /// <summary>
    /// Lets a running global search be cancelled. It works together with the running flag and the
    /// bibliographic source id below.
    /// </summary>
    private CancellationTokenSource globalSearchCancellationTokenSource;
    private bool threadSafeIsGlobalSearchRunning = false;
    /// <summary>
    /// Null when no global search is tied to a bibliographic source.
    /// </summary>
    private Guid? currentGlobalSearchBibliographicSourceId;

    public DocumentViewer()
    {
        // Loads the XAML before the commands and workers below are set up.
        InitializeComponent();
        // Made before the template is applied: the tool bars bind to its commands, and the property
        // raises no change.
        this.DocumentViewerToolHelper = new DocumentViewerToolHelper(this);
        // Commands built without a second argument get no CanExecute predicate. Save and Print
        // share one predicate, and the two copy/save OCR text pairs share one predicate per pair.
        OpenFileCommand = new RelayCommand(OpenFile);
        HyperlinkNavigationCommand = new RelayCommand(HyperlinkToggle);
        this.CodeTestCommand = new RelayCommand(ExecuteCodeTest);
        this.PromptShowFileCommand = new RelayCommand(ExecutePromptShowFileCommand);
        BurnAndSaveCommand = new RelayCommand(BurnRedactionsAndExport);
        SaveCommand = new RelayCommand(ExecuteSaveCommand, CanExecuteSaveOrPrintCommand);
        PrintCommand = new RelayCommand(ExecutePrintCommand, CanExecuteSaveOrPrintCommand);
        // The page variants pass false and the document variants pass true to the same two
        // helpers. For example, CopyDocumentOcrTextCommand calls CopyOcrTextToClipboard(true).
        CopyPageOcrTextCommand = new RelayCommand(parameter => CopyOcrTextToClipboard(false), CanExecuteCopyOrSavePageOcrText);
        SavePageOcrTextCommand = new RelayCommand(parameter => SaveOcrTextToFile(false), CanExecuteCopyOrSavePageOcrText);
        CopyDocumentOcrTextCommand = new RelayCommand(parameter => CopyOcrTextToClipboard(true), CanExecuteCopyOrSaveDocumentOcrText);
        SaveDocumentOcrTextCommand = new RelayCommand(parameter => SaveOcrTextToFile(true), CanExecuteCopyOrSaveDocumentOcrText);
        // Navigation uses null-conditional calls, so these commands do nothing until the template
        // has supplied the GdPicture viewer.
        FirstPageCommand = new RelayCommand(parameter => this.gdViewer?.DisplayFirstPage());
        PreviousPageCommand = new RelayCommand(parameter => this.gdViewer?.DisplayPreviousPage());
        NextPageCommand = new RelayCommand(parameter => this.gdViewer?.DisplayNextPage());
        LastPageCommand = new RelayCommand(parameter => this.gdViewer?.DisplayLastPage());
        ZoomInCommand = new RelayCommand(ExecuteZoomInCommand);
        ZoomOutCommand = new RelayCommand(ExecuteZoomOutCommand);
        // The fit-width and fit-height commands go through SetSpecificZoom with a resource string,
        // the same method the zoom selection callback uses for a chosen string.
        FitPageWidthCommand = new RelayCommand(parameter => SetSpecificZoom(Properties.Resources.FitPageWidthText));
        FitPageHeightCommand = new RelayCommand(parameter => SetSpecificZoom(Properties.Resources.FitPageHeightText));
        // Left is a 270-degree rotation and right is 90 degrees. A horizontal flip is NoneFlipX. A
        // vertical flip is expressed as Rotate180FlipX, because turning a page 180 degrees and
        // then mirroring it left to right gives the same result as mirroring it top to bottom.
        RotateLeftCommand = new RelayCommand(parameter => RotatePage(GdPictureRotateFlipType.GdPictureRotate270FlipNone));
        RotateRightCommand = new RelayCommand(parameter => RotatePage(GdPictureRotateFlipType.GdPictureRotate90FlipNone));
        FlipHorizontalCommand = new RelayCommand(parameter => RotatePage(GdPictureRotateFlipType.GdPictureRotateNoneFlipX));
        FlipVerticalCommand = new RelayCommand(parameter => RotatePage(GdPictureRotateFlipType.GdPictureRotate180FlipX));
        SearchCommand = new RelayCommand(this.ExecuteSearchCommand);
        SearchIndexWordCommand = new RelayCommand(this.ExecuteSearchIndexWordCommand);
        HistorySearchWordCommand = new RelayCommand(this.ExecuteHistorySearchWordCommand);
        SearchPreviousCommand = new RelayCommand(this.ExecutedSearchPreviousCommand);
        SearchNextCommand = new RelayCommand(this.ExecutedSearchNextCommand);
        SelectedItemChangedCommand = new RelayCommand(this.ExecutedSelectedItemChangedCommand);
        // Sets up the global search commands alongside the others, so they also exist before the
        // template binds to them.
        InitializeGlobalSearchCommands();
        SaveLoadedFileCommand = new RelayCommand(ExecuteSaveLoadedFileCommand);
        DiscardChangesCommand = new RelayCommand(ExecuteDiscardChangesCommand);

        // If a DependencyContainerLocator instance exists, the service comes from its
        // IServiceProvider. Otherwise it comes from the bootstrapper container's Resolve. The
        // event aggregator below follows the same two-path rule.
        spellchecker = DependencyContainerLocator.Instance != null ? DependencyContainerLocator.Instance.Services.GetService<ISpellchecker>() : DependencyContainerBootstrapper.DependencyContainer.Resolve<ISpellchecker>();
        // Going through the dependency property means the all-pages change callback can run here,
        // which in turn calls ResetSearch.
        SearchAllPages = true;
        // Built by joining two resource strings with a colon.
        MouseMode = Properties.Resources.MouseModeText + ":" + Properties.Resources.DefaultText;
        eventAggregator = DependencyContainerLocator.Instance != null ? DependencyContainerLocator.Instance.Services.GetService<IEventAggregator>() : DependencyContainerBootstrapper.DependencyContainer.Resolve<IEventAggregator>();
        // Both workers share the ProgressChanged and RunWorkerCompleted handlers; only DoWork
        // differs. The completion handler tells the runs apart through OcrProcessingType, which
        // each DoWork handler sets first.
        this.oCRFileBackgroundWorker.DoWork += this.BackgroundWorker_OCRFile;
        this.oCRFileBackgroundWorker.RunWorkerCompleted += this.BackgroundWorkerOCRFile_RunWorkerCompleted;
        this.oCRFileBackgroundWorker.ProgressChanged += this.BackgroundWorkerOCRFile_ProgressChanged;
        // Without WorkerReportsProgress set to true, a ReportProgress call from the OCR code would
        // throw InvalidOperationException.
        this.oCRFileBackgroundWorker.WorkerReportsProgress = true;

        this.oCRRepairFileBackgroundWorker.DoWork += this.BackgroundWorker_OCRRepairFile;
        this.oCRRepairFileBackgroundWorker.RunWorkerCompleted += this.BackgroundWorkerOCRFile_RunWorkerCompleted;
        this.oCRRepairFileBackgroundWorker.ProgressChanged += this.BackgroundWorkerOCRFile_ProgressChanged;
        this.oCRRepairFileBackgroundWorker.WorkerReportsProgress = true;

        // Loaded and Unloaded are subscribed through WeakEventManager, which holds the listener
        // weakly instead of through a normal event delegate.
        WeakEventManager<DocumentViewer, RoutedEventArgs>.AddHandler(this, nameof(Loaded), this.DocumentViewer_Loaded);
        WeakEventManager<DocumentViewer, RoutedEventArgs>.AddHandler(this, nameof(Unloaded), this.DocumentViewer_Unloaded);
    }

    /// <summary>
    ///     The event that is called when the OCR process has finished.
    /// </summary>
    public event EventHandler<OCRDocumentEventArgs> OCRCompleted;
    /// <summary>
    ///     The event that is called when the document finished loading.
    /// </summary>
    public event EventHandler<DocumentLoadedEventArgs> DocumentLoaded;

    /// <summary>
    ///     The event that is called when the mouse mode has changed.
    /// </summary>
    public event EventHandler<MouseModeEventArgs> MouseModeChanged;
    /// <summary>
    ///     The event that is called when the user request to save the currently loaded file.
    /// </summary>
    public event EventHandler<SaveLoadedFileEventArgs> SaveLoadedFile;

    /// <summary>
    ///     The event that is called when the SourcePath changes.
    /// </summary>
    public event RoutedPropertyChangedEventHandler<string> PreviewSourcePathChanged
    {
        // A routed event, so handlers are stored on the element through AddHandler and
        // RemoveHandler rather than in a delegate field.
        add => AddHandler(PreviewSourcePathChangeEvent, value);
        remove => RemoveHandler(PreviewSourcePathChangeEvent, value);
    }
    /// <summary>
    ///     The event that is called when the SourcePath changes.
    /// </summary>
    public event RoutedPropertyChangedEventHandler<string> SourcePathChanged
    {
        add => AddHandler(SourcePathChangeEvent, value);
        remove => RemoveHandler(SourcePathChangeEvent, value);
    }
    /// <summary>
    ///     The event that is called when the viewer document changes.
    /// </summary>
    public event RoutedPropertyChangedEventHandler<string> PreviewViewerDocumentChange
    {
        add => AddHandler(PreviewViewerDocumentChangeEvent, value);
        remove => RemoveHandler(PreviewViewerDocumentChangeEvent, value);
    }

    /// <summary>
    /// Exposes the zoom option source as a read-only list, so callers cannot change it through this
    /// property.
    /// </summary>
    public IReadOnlyList<string> ZoomOptionList => zoomOptionListSource;

    /// <summary>
    /// Runs on a thread-pool thread. It must not touch dependency properties or other UI-thread
    /// objects, and it only writes the two fields that the completion handler reads.
    /// </summary>
    private void BackgroundWorker_OCRFile(object sender, DoWorkEventArgs e)
    {
        OcrProcessingType = OcrProcessingType.Ocr;
        pdfDocumentDetail = pdf.OcrPdf(oCRFileBackgroundWorker);
    }

    private void BackgroundWorker_OCRRepairFile(object sender, DoWorkEventArgs e)
    {
        OcrProcessingType = OcrProcessingType.OcrRepair;
        // GetTempFileName creates an empty .tmp file and returns its path. ChangeExtension only
        // rewrites the string, so the conversion target is a new .pdf path beside that file.
        var allowedTargetFilePath = Path.ChangeExtension(Path.GetTempFileName(), "pdf");
        pdfDocumentDetail = pdf.PdfPngImageConversionOcr(allowedTargetFilePath, oCRRepairFileBackgroundWorker);
    }

    /// <summary>
    /// Called on the thread that started the worker. Only IWorkerProgress states are forwarded; any
    /// other UserState is ignored. The progress view model is dereferenced without a check, so it
    /// must be set before either worker starts.
    /// </summary>
    private void BackgroundWorkerOCRFile_ProgressChanged(object sender, ProgressChangedEventArgs e)
    {
        if (e.UserState is IWorkerProgress status)
        {
            this.oCRDetailProgressUpdateViewModel.DisplayOCRProgress(status);
        }
    }

    /// <summary>
    /// The error path closes the progress display and reports failure, then returns before touching
    /// pdfDocumentDetail. The success path refreshes the page text and status, stamps the file name
    /// and extension from SourcePath, and raises OCRCompleted. It then either switches to the
    /// repaired file or returns to the page the progress view model recorded.
    /// </summary>
    private void BackgroundWorkerOCRFile_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
    {
        // A worker that threw ends here with e.Error set. The event carries that exception and
        // OcrProcessingType, and no document change is recorded.
        if (e.Error != null)
        {
            this.oCRDetailProgressUpdateViewModel.ProcessCompleted();
            OnOCRCompleted(new OCRDocumentEventArgs(false, true, e.Error, null, OcrProcessingType));
            return;
        }

        // Only an EventData result is published. A null or other result skips publishing and
        // carries on.
        if (e.Result is EventData eventData)
        {
            eventAggregator?.Publish(eventData);
        }

        CurrentPageLocalPdfPageText();
        UpdateStatus();
        this.oCRDetailProgressUpdateViewModel.ProcessCompleted();
        // These values come from the source path as it stands before any repair switch below. A
        // null SourcePath gives null for both.
        pdfDocumentDetail.FileName = Path.GetFileName(SourcePath);
        pdfDocumentDetail.FileExtension = Path.GetExtension(SourcePath);
        // OCRCompleted is raised before SourcePath is reassigned, so handlers still see the
        // original path.
        OnOCRCompleted(new OCRDocumentEventArgs(true, pdfDocumentDetail, OcrProcessingType));
        if (OcrProcessingType == OcrProcessingType.OcrRepair)
        {
            // Repair writes a new file, so the viewer is pointed at OcredFileName. Plain OCR keeps
            // the same file and only redisplays the page.
            SourcePath = pdfDocumentDetail.OcredFileName;
        }
        else
        {
            SetCurrentPage(this.oCRDetailProgressUpdateViewModel.CurrentPageNumber, true);
        }

        // Recording the change and setting LoadedFileChanged marks the document as having unsaved
        // OCR results after either kind of run.
        var documentChange = new DocumentChangeOCRDocument(pdfDocumentDetail, OcrProcessingType);
        DocumentChanges.Changes.Add(documentChange);
        LoadedFileChanged = true;
        ShowOcrRepairedOption = true;
    }

    /// <summary>
    /// Every property change rebuilds the whole options object and saves storage immediately, so
    /// each edit in the options UI causes one save.
    /// </summary>
    private void DocumentViewerUserOptionsViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        documentViewerUserOptionsManagerStorage.DocumentViewerUserOptions = DocumentViewerUserOptionsViewModel.ToDocumentViewerUserOptions();
        documentViewerUserOptionsManagerStorage.SaveStorage();
    }

    /// <summary>
    /// The search option callbacks wrap the change in a PropertyChangedEventArgs and forward it.
    /// All of them end in ResetSearch.
    /// </summary>
    private static void OnSearchWholeWordPropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
    {
        SearchWholeWordPropertyChanged(sender, new PropertyChangedEventArgs("SearchWholeWord"));
    }

    /// <summary>
    /// Senders that are not a DocumentViewer are ignored.
    /// </summary>
    private static void SearchWholeWordPropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        if (sender is DocumentViewer dv)
        {
            dv.ResetSearch();
        }
    }

    private static void OnSearchCaseSensitivePropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
    {
        SearchCaseSensitivePropertyChanged(sender, new PropertyChangedEventArgs("SearchCaseSensitive"));
    }

    private static void SearchCaseSensitivePropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        if (sender is DocumentViewer dv)
        {
            dv.ResetSearch();
        }
    }

    /// <summary>
    /// Only string values are applied. A null or non-string selection leaves the zoom unchanged.
    /// </summary>
    private static void OnZoomSelectedItemPropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
    {
        if (sender is DocumentViewer dv)
        {
            if (e.NewValue is string zoom)
            {
                dv.SetSpecificZoom(zoom);
            }
        }
    }

    private static void OnSearchTextPropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
    {
        SearchTextPropertyChanged(sender, new PropertyChangedEventArgs("SearchText"));
    }

    private static void SearchTextPropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        if (sender is DocumentViewer dv)
        {
            dv.ResetSearch();
        }
    }

    private static void OnSearchAllPagesPropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
    {
        SearchAllPagesPropertyChanged(sender, new PropertyChangedEventArgs("SearchAllPages"));
    }

    private static void SearchAllPagesPropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        if (sender is DocumentViewer dv)
        {
            dv.ResetSearch();
        }
    }

    /// <summary>
    /// Shows the current selection's text in a message box. It is bound to CodeTestCommand.
    /// </summary>
    private void ExecuteCodeTest(object obj)
    {
        MessageBox.Show(GetSelectedDetails().SelectedText);
    }

    /// <summary>
    /// Passes true to LoadGdPictureViewer when the user asks to show the file.
    /// </summary>
    private void ExecutePromptShowFileCommand(object obj)
    {
        LoadGdPictureViewer(true);
    }

    #region Dependency Properties

    public string DocumentViewerName
    {
        get => (string)GetValue(DocumentViewerNameProperty);
        set => SetValue(DocumentViewerNameProperty, value);
    }

    public string HostApplicationName
    {
        get => (string)GetValue(HostApplicationNameProperty);
        set => SetValue(HostApplicationNameProperty, value);
    }

    /// <summary>
    /// Only this class can set it. It can be read to tell whether a viewer document is being
    /// loaded.
    /// </summary>
    public bool LoadingViewerDocument{ get; private set; }

    /// <summary>
    ///     Gets / Sets the source path variable.
    /// </summary>
    public string SourcePath
    {
        get => (string)GetValue(SourcePathProperty);
        set => SetValue(SourcePathProperty, value);
    }

    /// <summary>
    ///     Gets / Sets the IViewerDocument which has currently been loaded.
    /// </summary>
    public IViewerDocument ViewerDocument
    {
        get => (IViewerDocument)GetValue(ViewerDocumentProperty);
        set => SetValue(ViewerDocumentProperty, value);
    }

    public string UnsupportedFormatFile
    {
        get => (string)GetValue(UnsupportedFormatFileProperty);
        set => SetValue(UnsupportedFormatFileProperty, value);
    }

    public string PromptShowFile
    {
        get => (string)GetValue(PromptShowFileProperty);
        set => SetValue(PromptShowFileProperty, value);
    }

    public int CurrentPageNumber
    {
        get => (int)GetValue(CurrentPageNumberProperty);
        set => SetValue(CurrentPageNumberProperty, value);
    }

    public int LastPageNumber
    {
        get => (int)GetValue(LastPageNumberProperty);
        set => SetValue(LastPageNumberProperty, value);
    }

    public double CurrentZoom
    {
        get => (double)GetValue(CurrentZoomProperty);
        set => SetValue(CurrentZoomProperty, value);
    }

    public string MouseMode
    {
        get => (string)GetValue(MouseModeProperty);
        set => SetValue(MouseModeProperty, value);
    }

    public bool AllowRedactions
    {
        get => (bool)GetValue(AllowRedactionsProperty);
        set => SetValue(AllowRedactionsProperty, value);
    }

    public bool AllowAnnotations
    {
        get => (bool)GetValue(AllowAnnotationsProperty);
        set => SetValue(AllowAnnotationsProperty, value);
    }

    public bool AllowExtractions
    {
        get => (bool)GetValue(AllowExtractionsProperty);
        set => SetValue(AllowExtractionsProperty, value);
    }

    public bool AllowSelectedAreaExtractions
    {
        get => (bool)GetValue(AllowSelectedAreaExtractionsProperty);
        set => SetValue(AllowSelectedAreaExtractionsProperty, value);
    }

    /// <summary>
    ///     Sets / Gets whether OCR of the document is allowed.
    /// </summary>
    /// <remarks>The dependency property.</remarks>
    public bool AllowOCR
    {
        get => (bool)GetValue(AllowOCRProperty);
        set => SetValue(AllowOCRProperty, value);
    }

    /// <summary>
    ///     Sets / Gets whether OCR review is allowed on the document.
    /// </summary>
    /// <remarks>The dependency property.</remarks>
    public bool AllowOCRReview
    {
        get => (bool)GetValue(AllowOCRReviewProperty);
        set => SetValue(AllowOCRReviewProperty, value);
    }

    /// <summary>
    ///     Whether the document can be defined.
    /// </summary>
    /// <remarks>The dependency property.</remarks>
    public bool AllowDefineDocument
    {
        get => (bool)GetValue(AllowDefineDocumentProperty);
        set => SetValue(AllowDefineDocumentProperty, value);
    }

    /// <summary>
    ///     Whether burn and save of the document is allowed.
    /// </summary>
    /// <remarks>The dependency property.</remarks>
    public bool AllowBurnAndSave
    {
        get => (bool)GetValue(AllowBurnAndSaveProperty);
        set => SetValue(AllowBurnAndSaveProperty, value);
    }

    public bool AllowSearch
    {
        get => (bool)GetValue(AllowSearchProperty);
        set => SetValue(AllowSearchProperty, value);
    }

    public bool AllowSearchHistory
    {
        get => (bool)GetValue(AllowSearchHistoryProperty);
        set => SetValue(AllowSearchHistoryProperty, value);
    }

    public bool AllowViewDocumentIndex
    {
        get => (bool)GetValue(AllowViewDocumentIndexProperty);
        set => SetValue(AllowViewDocumentIndexProperty, value);
    }

    public bool AllowOpenFile
    {
        get => (bool)GetValue(AllowOpenFileProperty);
        set => SetValue(AllowOpenFileProperty, value);
    }

    public bool AllowOpenAllFileTypes
    {
        get => (bool)GetValue(AllowOpenAllFileTypesProperty);
        set => SetValue(AllowOpenAllFileTypesProperty, value);
    }

    public bool AllowSaveFile
    {
        get => (bool)GetValue(AllowSaveFileProperty);
        set => SetValue(AllowSaveFileProperty, value);
    }

    public bool AllowOcrTextExport
    {
        get => (bool)GetValue(AllowOcrTextExportProperty);
        set => SetValue(AllowOcrTextExportProperty, value);
    }

    public bool AllowPrintFile
    {
        get => (bool)GetValue(AllowPrintFileProperty);
        set => SetValue(AllowPrintFileProperty, value);
    }

    /// <summary>
    /// Only the control sets this, so callers read it after a save.
    /// </summary>
    public bool LastSaveFailed { get; private set; }

    public bool LastPrintFailed{ get; private set; }

    /// <summary>
    /// Allow hyper links inside the PDF to navigate when clicked
    /// </summary>
    public bool AllowHyperlinkNavigation
    {
        // Bindings and XAML set the dependency property without calling this setter. Only code
        // that assigns the CLR property pushes the value into PdfEnableLinks here.
        get => (bool)GetValue(AllowHyperlinkNavigationProperty);
        set
        {
            // Before the template is applied, the value is only stored in the dependency property.
            if (this.gdViewer != null)
            {
                gdViewer.PdfEnableLinks = value;
            }

            SetValue(AllowHyperlinkNavigationProperty, value);
        }
    }

    /// <summary>
    /// Show the Code Test button
    /// </summary>
    public bool AllowCodeTestButton
    {
        get => (bool)GetValue(AllowCodeTestButtonProperty);
        set => SetValue(AllowCodeTestButtonProperty, value);
    }

    /// <summary>
    /// Allow Tables to be defined
    /// </summary>
    public bool AllowTablesToBeDefined
    {
        get => (bool)GetValue(AllowTablesToBeDefinedProperty);
        set => SetValue(AllowTablesToBeDefinedProperty, value);
    }

    /// <summary>
    /// Allow Page splits on the document
    /// </summary>
    public bool AllowPageSplits
    {
        get => (bool)GetValue(AllowPageSplitsProperty);
        set => SetValue(AllowPageSplitsProperty, value);
    }

    public bool IsStandalone
    {
        get => (bool)GetValue(IsStandaloneProperty);
        set => SetValue(IsStandaloneProperty, value);
    }

    public string PageOcrText
    {
        get => (string)GetValue(PageOcrTextProperty);
        set => SetValue(PageOcrTextProperty, value);
    }

    public PdfDocumentPageSizeType PdfDocumentPageSizeTypeExceedingWarning
    {
        get => (PdfDocumentPageSizeType)GetValue(PdfDocumentPageSizeTypeExceedingWarningProperty);
        set => SetValue(PdfDocumentPageSizeTypeExceedingWarningProperty, value);
    }

    public string Status1
    {
        get => (string)GetValue(Status1Property);
        set => SetValue(Status1Property, value);
    }

    public string Status2
    {
        get => (string)GetValue(Status2Property);
        set => SetValue(Status2Property, value);
    }

    public string Status3
    {
        get => (string)GetValue(Status3Property);
        set => SetValue(Status3Property, value);
    }

    #region Right Status Dependency Properties

    public string RightStatus1
    {
        get => (string)GetValue(RightStatus1Property);
        set => SetValue(RightStatus1Property, value);
    }

    public string RightStatus2
    {
        get => (string)GetValue(RightStatus2Property);
        set => SetValue(RightStatus2Property, value);
    }

    public string RightStatus3
    {
        get => (string)GetValue(RightStatus3Property);
        set => SetValue(RightStatus3Property, value);
    }
    #endregion

    public bool LeftSeparatorShow1
    {
        get => (bool)GetValue(LeftSeparatorShow1Property);
        set => SetValue(LeftSeparatorShow1Property, value);
    }

    public bool LeftSeparatorShow2
    {
        get => (bool)GetValue(LeftSeparatorShow2Property);
        set => SetValue(LeftSeparatorShow2Property, value);
    }

    public bool RightSeparatorShow1
    {
        get => (bool)GetValue(RightSeparatorShow1Property);
        set => SetValue(RightSeparatorShow1Property, value);
    }

    public bool RightSeparatorShow2
    {
        get => (bool)GetValue(RightSeparatorShow2Property);
        set => SetValue(RightSeparatorShow2Property, value);
    }

    public ContextMenu ContextMenuAdditions
    {
        get => (ContextMenu)GetValue(ContextMenuAdditionsProperty);
        set => SetValue(ContextMenuAdditionsProperty, value);
    }
    #endregion
    #region Dependency Properties Search Lists

    /// <summary>
    ///     Gets or sets the Search Result List.
    /// </summary>
    public ObservableCollection<ListViewItem> SearchResultList
    {
        // Holds the search hits as list view items.
        get => (ObservableCollection<ListViewItem>)GetValue(SearchResultListProperty);
        set => SetValue(SearchResultListProperty, value);
    }

    /// <summary>
    ///     Gets or sets the search result list selected item.
    /// </summary>
    public ListViewItem SearchResultListSelectedItem
    {
        get => (ListViewItem)GetValue(SearchResultListSelectedItemProperty);
        set => SetValue(SearchResultListSelectedItemProperty, value);
    }

    /// <summary>
    ///     Gets or sets the Word Index List.
    /// </summary>
    public ObservableCollection<KeyValuePair<string, int>> WordIndexList
    {
        get => (ObservableCollection<KeyValuePair<string, int>>)GetValue(WordIndexListProperty);
        set => SetValue(WordIndexListProperty, value);
    }

    /// <summary>
    ///     Gets or sets the word index list selected item.
    /// </summary>
    public KeyValuePair<string, int> WordIndexListSelectedItem
    {
        get => (KeyValuePair<string, int>)GetValue(WordIndexListSelectedItemProperty);
        set => SetValue(WordIndexListSelectedItemProperty, value);
    }

    /// <summary>
    ///  Gets or sets the Word Search History Index List.
    /// </summary>
    public ObservableCollection<KeyValuePair<string, PdfSearchWordViewModel>> SearchHistoryList
    {
        get => (ObservableCollection<KeyValuePair<string, PdfSearchWordViewModel>>)GetValue(SearchHistoryListProperty);
        set => SetValue(SearchHistoryListProperty, value);
    }

    /// <summary>
    ///     Gets or sets the word search history selected item.
    /// </summary>
    public KeyValuePair<string, PdfSearchWordViewModel> SearchHistorySelectedItem
    {
        get => (KeyValuePair<string, PdfSearchWordViewModel>)GetValue(SearchHistorySelectedItemProperty);
        set => SetValue(SearchHistorySelectedItemProperty, value);
    }

    #endregion

    #region Dependency Properties Search

    /// <summary>
    ///  Gets/Sets the Search Text.
    /// </summary>
    public string SearchText
    {
        get => (string)GetValue(SearchTextProperty);
        // Bindings and XAML bypass this setter. Code that assigns SearchText runs ResetSearch here
        // after SetValue, even when the value did not change.
        set
        {
            SetValue(SearchTextProperty, value);
            // Reached only through the CLR setter. The text change callback also calls ResetSearch
            // when the value actually changes.
            this.ResetSearch();
        }
    }

    #endregion
}
