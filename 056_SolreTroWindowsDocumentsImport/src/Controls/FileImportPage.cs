/*
 * Builds a wizard page that gathers files for import from drag-and-drop or a file or folder picker
 * and lists them in a grid, marking each one as importable or excluded. AddFilesAsync checks each
 * path for duplicates, hidden and system attributes on a worker thread. It then creates the file
 * view models on the UI thread, where PDFs with embedded files have their attachments extracted
 * and added as child entries. Collection and WillImport change notifications feed
 * RefreshFileListState, which keeps the counters and the import command state current. The Loaded
 * handler must run first, since it finds the grid and expander and subscribes to the file
 * collections.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using SolreTro.IO;
using SolreTro.Windows.Documents.Controls;
using SolreTro.Windows.Documents.Import.ViewModels;
using SolreTro.Windows.Documents.Import.Resources;
using SolreTro.Windows.Input;
using SolreTro.Windows.Dialogs;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.FileDialogs;
using Microsoft.WindowsAPICodePack.Dialogs;
using Telerik.Windows.Controls.GridView;
using SolreTro.Windows.GridView;
using System.Windows.Threading;

namespace SolreTro.Windows.Documents.Import.Controls
{
  /// <summary>
  /// A page in the import flow; the remove and move commands come from ImportFiles and are blocked
  /// here while an import is running.
  /// </summary>
  public class FileImportPage : ImportFiles
  {
    #region Dependency Properties

    public static readonly DependencyProperty FileFilterProperty =
      DependencyProperty.Register("FileFilter", typeof(IFileFilter), typeof(FileImportPage));

    public static readonly DependencyProperty FileFactoryProperty =
      DependencyProperty.Register("FileFactory", typeof(IFileFactory), typeof(FileImportPage));

    /// <summary>
    /// File types passed to PathHelper.GetFiles whenever dropped or picked paths are expanded into
    /// files.
    /// </summary>
    public static readonly DependencyProperty ExcludeFileTypesProperty =
      DependencyProperty.Register("ExcludeFileTypes", typeof(IEnumerable<string>), typeof(FileImportPage));

    /// <summary>
    /// Files shown as excluded; AddFilesAsync creates an ObservableCollection when this is still
    /// null at the first add.
    /// </summary>
    public static readonly DependencyProperty ExcludedFilesProperty =
      DependencyProperty.Register("ExcludedFiles", typeof(IEnumerable<IExcludedFile>), typeof(FileImportPage));
    public static readonly DependencyProperty FilesDroppedCommandProperty =
      DependencyProperty.Register("FilesDroppedCommand", typeof(ICommand), typeof(FileImportPage));

    public static readonly DependencyProperty SelectFilesCommandProperty =
      DependencyProperty.Register("SelectFilesCommand", typeof(ICommand), typeof(FileImportPage));

    public static readonly DependencyProperty SelectFoldersCommandProperty =
      DependencyProperty.Register("SelectFoldersCommand", typeof(ICommand), typeof(FileImportPage));

    /// <summary>
    /// Set to true after an add that found PDF attachments; nothing in this class sets it back to
    /// false.
    /// </summary>
    public static readonly DependencyProperty HasFoundAttachedFilesProperty =
      DependencyProperty.Register("HasFoundAttachedFiles", typeof(bool), typeof(FileImportPage));

    public static readonly DependencyProperty IsAdvancedOptionsVisibleProperty =
      DependencyProperty.Register("IsAdvancedOptionsVisible", typeof(bool), typeof(FileImportPage), new PropertyMetadata(false));

    public static readonly DependencyProperty ConvertAllFilesToPdfCommandProperty =
      DependencyProperty.Register("ConvertAllFilesToPdfCommand", typeof(ICommand), typeof(FileImportPage));

    public static readonly DependencyProperty OcrAllFilesCommandProperty =
      DependencyProperty.Register("OcrAllFilesCommand", typeof(ICommand), typeof(FileImportPage));

    public static readonly DependencyProperty FilePathProperty =
      DependencyProperty.Register("FilePath", typeof(string), typeof(FileImportPage));

    /// <summary>
    /// Kept equal to the number of entries in SelectedFiles by RefreshFileListState, excluded
    /// entries included.
    /// </summary>
    public static readonly DependencyProperty AllFilesCountProperty =
      DependencyProperty.Register("AllFilesCount", typeof(int), typeof(FileImportPage));

    public static readonly DependencyProperty ExcludedFilesCountProperty =
      DependencyProperty.Register("ExcludedFilesCount", typeof(int), typeof(FileImportPage));

    /// <summary>
    /// Defaults to true, unlike the other boolean properties, which default to false.
    /// </summary>
    public static readonly DependencyProperty CloseDialogWhenImportCompleteProperty =
      DependencyProperty.Register("CloseDialogWhenImportComplete", typeof(bool), typeof(FileImportPage), new PropertyMetadata(true));

    #endregion

    /// <summary>
    /// Every command can always execute; Next and Finish stay disabled until ResetAfterAdd finds at
    /// least one file marked WillImport.
    /// </summary>
    public FileImportPage()
    {
      FilesDroppedCommand = new RelayCommand(FilesDroppedCommandHandler, o => true);
      SelectFilesCommand = new RelayCommand(SelectFilesCommandHandler, o => true);
      SelectFoldersCommand = new RelayCommand(SelectFoldersCommandHandler, o => true);
      ConvertAllFilesToPdfCommand = new RelayCommand(ConvertAllFilesToPdfCommandHandler, o => true);
      OcrAllFilesCommand = new RelayCommand(OcrAllFilesCommandHandler, o => true);
      AllowNext = false;
      AllowFinish = false;
      // The Loaded handler is attached by event name through a weak event manager, so the
      // subscription does not by itself keep the page alive.
      WeakEventManager<FileImportPage, EventArgs>.AddHandler(this, "Loaded", FileImportPage_Loaded);
    }

    #region Events

    public event RoutedEventHandler ImportCompleted
    {
      add => AddHandler(ImportCompletedEvent, value);
      remove => RemoveHandler(ImportCompletedEvent, value);
    }

    /// <summary>
    /// A bubbling event, so any ancestor such as the hosting dialog can handle completion without a
    /// reference to this page.
    /// </summary>
    public static readonly RoutedEvent ImportCompletedEvent =
      EventManager.RegisterRoutedEvent("ImportCompleted", RoutingStrategy.Bubble,
      typeof(RoutedEventHandler), typeof(FileImportPage));
    #endregion

    #region Public properties
    public IFileFilter FileFilter
    {
      get => (IFileFilter)GetValue(FileFilterProperty);
      set => SetValue(FileFilterProperty, value);
    }

    public IFileFactory FileFactory
    {
      get => (IFileFactory)GetValue(FileFactoryProperty);
      set => SetValue(FileFactoryProperty, value);
    }

    public IEnumerable<string> ExcludeFileTypes
    {
      get => (IEnumerable<string>)GetValue(ExcludeFileTypesProperty);
      set => SetValue(ExcludeFileTypesProperty, value);
    }

    public IEnumerable<IExcludedFile> ExcludedFiles
    {
      get => (IEnumerable<IExcludedFile>)GetValue(ExcludedFilesProperty);
      set => SetValue(ExcludedFilesProperty, value);
    }

    public ICommand FilesDroppedCommand
    {
      get => (ICommand)GetValue(FilesDroppedCommandProperty);
      set => SetValue(FilesDroppedCommandProperty, value);
    }

    public ICommand SelectFilesCommand
    {
      get => (ICommand)GetValue(SelectFilesCommandProperty);
      set => SetValue(SelectFilesCommandProperty, value);
    }

    public ICommand SelectFoldersCommand
    {
      get => (ICommand)GetValue(SelectFoldersCommandProperty);
      set => SetValue(SelectFoldersCommandProperty, value);
    }

    public bool HasFoundAttachedFiles
    {
      get => (bool)GetValue(HasFoundAttachedFilesProperty);
      set => SetValue(HasFoundAttachedFilesProperty, value);
    }

    public bool IsAdvancedOptionsVisible
    {
      get => (bool)GetValue(IsAdvancedOptionsVisibleProperty);
      set => SetValue(IsAdvancedOptionsVisibleProperty, value);
    }

    public ICommand ConvertAllFilesToPdfCommand
    {
      get => (ICommand)GetValue(ConvertAllFilesToPdfCommandProperty);
      set => SetValue(ConvertAllFilesToPdfCommandProperty, value);
    }

    public ICommand OcrAllFilesCommand
    {
      get => (ICommand)GetValue(OcrAllFilesCommandProperty);
      set => SetValue(OcrAllFilesCommandProperty, value);
    }

    public string FilePath
    {
      get => (string)GetValue(FilePathProperty);
      set => SetValue(FilePathProperty, value);
    }

    public int AllFilesCount
    {
      get => (int)GetValue(AllFilesCountProperty);
      set => SetValue(AllFilesCountProperty, value);
    }

    public int ExcludedFilesCount
    {
      get => (int)GetValue(ExcludedFilesCountProperty);
      set => SetValue(ExcludedFilesCountProperty, value);
    }

    public bool CloseDialogWhenImportComplete
    {
      get => (bool)GetValue(CloseDialogWhenImportCompleteProperty);
      set => SetValue(CloseDialogWhenImportCompleteProperty, value);
    }

    /// <summary>
    /// Reset to false at the start of each add and set to true on the UI thread when any added PDF
    /// has embedded files.
    /// </summary>
    public bool AttachmentsFound { get; private set; }

    /// <summary>
    /// Resolved in the Loaded handler and null before that, so every scroll call on it uses the
    /// null-conditional operator.
    /// </summary>
    private Telerik.Windows.Controls.RadGridView allFilesGridView;
    /// <summary>
    /// Searched for lazily and cached once found; if the template part is absent, null is returned
    /// and the search runs again on the next access.
    /// </summary>
    public Documents.Controls.DocumentViewer DocumentViewer
    {
      get
      {
        if (documentViewer == null)
        {
          documentViewer = this.FindDescendant<Documents.Controls.DocumentViewer>("PART_DocumentViewer");
        }
        return documentViewer;
      }
    }

    private Documents.Controls.DocumentViewer documentViewer;

    private RadExpander documentViewerExpander;

    public void ResetDocumentViewer()
    {
      if (DocumentViewer != null)
      {
        DocumentViewer.ResetDocumentViewer();
      }
    }

    /// <summary>
    /// Setting the selection to null and then back to the same file raises two change
    /// notifications, which makes the viewer load the file again. Fit-to-width is then applied to
    /// the reloaded view.
    /// </summary>
    public void RefreshSelectedFile()
    {
      if (DocumentViewer != null)
      {
        var selectedFile = SelectedFile;
        SelectedFile = null;
        SelectedFile = selectedFile;
        if (DocumentViewer.FitPageWidthCommand != null)
        {
          DocumentViewer.FitPageWidthCommand.Execute(null);
        }
      }
    }
    #endregion

    #region Protected methods

    protected override bool CanRemoveFileCommandCanExecute(object parameter)
    {
      // Reordering or removing entries is refused while an import is running, whatever the base
      // class allows.
      return !IsImporting && base.CanRemoveFileCommandCanExecute(parameter);
    }

    protected override bool CanMoveFileUpCommandCanExecute(object parameter)
    {
      return !IsImporting && base.CanMoveFileUpCommandCanExecute(parameter);
    }

    protected override bool CanMoveFileDownCommandCanExecute(object parameter)
    {
      return !IsImporting && base.CanMoveFileDownCommandCanExecute(parameter);
    }

    /// <summary>
    /// The base completion logic runs first, and only then is the routed event raised for listeners
    /// outside the page.
    /// </summary>
    protected override void OnImportCompleted()
    {
      base.OnImportCompleted();
      RaiseEvent(new RoutedEventArgs(ImportCompletedEvent));
    }

    /// <summary>
    /// Collapses the viewer, clears the selection and resets the viewer before import, so no file
    /// is displayed while the import runs.
    /// </summary>
    protected override void PrepareForImport()
    {
      if (documentViewerExpander != null)
      {
        documentViewerExpander.IsExpanded = false;
      }
      SelectedFile = null;
      ResetDocumentViewer();
    }
    #endregion

    #region Private methods
    /// <summary>
    /// Template parts can be found only once the visual tree exists, which is why this work is done
    /// on Loaded and not in the constructor. Loaded can fire more than once, so the collection
    /// subscriptions are made with remove-then-add.
    /// </summary>
    private void FileImportPage_Loaded(object sender, EventArgs e)
    {
      allFilesGridView = this.FindDescendant<RadGridView>("PART_AllFilesGridView");
      documentViewerExpander = this.FindDescendant<RadExpander>("PART_DocumentViewerExpander");

      if (documentViewerExpander != null)
      {
        documentViewerExpander.Expanded += DocumentViewerExpander_Expanded;
      }

      SubscribeToFileCollectionChanges(SelectedFiles);
      SubscribeToFileCollectionChanges(ExcludedFiles);

      // Brings the counters in line with any files already present before the first change
      // notification arrives.
      RefreshFileListState();
    }

    private void DocumentViewerExpander_Expanded(object sender, RoutedEventArgs e)
    {
      // Some UI events need to finish loading before the document viewer can be
      // refreshed, so we do it post-complete (Loaded priority)
      this.Dispatcher.BeginInvoke(DispatcherPriority.Loaded, new Action(() =>
      {
        // Queued at Loaded priority so that layout from expanding the panel has completed before
        // the viewer is reloaded and fitted.
        RefreshSelectedFile();
      }));
    }

    /// <summary>
    /// Expects the raw DragEventArgs as the parameter; anything else, or a drop without a file
    /// list, is ignored. The returned task is not awaited.
    /// </summary>
    private void FilesDroppedCommandHandler(object obj)
    {
      var args = obj as DragEventArgs;
      var data = args?.Data as DataObject;
      if (data != null && data.ContainsFileDropList())
      {
        var files = data.GetFileDropList();
        var filesNested = new List<string>();

        foreach (var file in files)
        {
          // Each dropped entry may produce several paths, so the results are flattened into one
          // list before a single add.
          filesNested.AddRange(PathHelper.GetFiles(file, ExcludeFileTypes));
        }
        ImportFilesAsync(filesNested);
      }
    }

    private void SelectFoldersCommandHandler(object obj)
    {
      SelectFiles(DialogType.OpenFolder);
    }

    private void SelectFilesCommandHandler(object obj)
    {
      SelectFiles(DialogType.OpenFile);
    }

    /// <summary>
    /// Starts in the directory of FilePath when it is set, but ResetAfterAdd empties FilePath after
    /// every add. Multiselect is on in both file and folder modes, and every chosen path is
    /// expanded through PathHelper.GetFiles.
    /// </summary>
    private void SelectFiles(DialogType dialogType)
    {
      var dialog = new CommonOpenFileDialog();
      if (!String.IsNullOrEmpty(FilePath))
      {
        dialog.InitialDirectory = System.IO.Path.GetDirectoryName(FilePath);
      }
      dialog.IsFolderPicker = dialogType == DialogType.OpenFolder;
      dialog.Multiselect = true;

      if (dialog.ShowDialog() == CommonFileDialogResult.Ok)
      {
        // Cancelled dialogs never reach this line, so an OK result is expected to carry at least
        // one name.
        FilePath = dialog.FileNames.ToList()[0];
        var files = new List<string>();
        foreach (var file in dialog.FileNames)
        {
          files.AddRange(PathHelper.GetFiles(file, ExcludeFileTypes));
        }

        ImportFilesAsync(files);
      }
    }

    /// <summary>
    /// Marks for conversion only the entries that implement IPdfSettings; other entries are left
    /// unchanged.
    /// </summary>
    private void ConvertAllFilesToPdfCommandHandler(object obj)
    {
      foreach (var file in SelectedFiles)
      {
        var pdfSettings = file as IPdfSettings;
        if (pdfSettings != null)
        {
          pdfSettings.ShouldConvertToPdf = true;
        }
      }
    }

    /// <summary>
    /// Like the PDF conversion handler, this affects only entries that implement IOcrSettings.
    /// </summary>
    private void OcrAllFilesCommandHandler(object obj)
    {
      foreach (var file in SelectedFiles)
      {
        var ocrSettings = file as IOcrSettings;
        if (ocrSettings != null)
        {
          ocrSettings.ShouldOcrFile = true;
        }
      }
    }


    /// <summary>
    /// The continuation runs on the UI context and runs even when the add faulted, in which case
    /// AttachmentsFound is still false and no alert is shown.
    /// </summary>
    private Task ImportFilesAsync(IEnumerable<string> files)
    {
      return AddFilesAsync(files).ContinueWith(task =>
      {
        if (AttachmentsFound)
        {
          HasFoundAttachedFiles = true;
          WrappedRadWindow.Alert(SolreTro.Windows.Documents.Import.Resources.Resources.ImportAttachmentsFoundMessage);
        }
      }, TaskScheduler.FromCurrentSynchronizationContext());
    }

    /// <summary>
    /// Works in two phases: classification on a thread-pool thread, then creation of the view
    /// models on the UI thread. Any state the worker needs is read into locals first, so the worker
    /// never touches dependency properties.
    /// </summary>
    private Task AddFilesAsync(IEnumerable<string> files)
    {
      var selectedFilesEnumerable = SelectedFiles;
      ICollection<IFile> selectedFiles = selectedFilesEnumerable as ICollection<IFile>;
      
      // This check happens synchronously, before busy is set, so the exception reaches the caller
      // directly and not through the task.
      if (selectedFiles == null)
      {
        throw new NotSupportedException();
      }

      if (ExcludedFiles == null)
      {
        ExcludedFiles = new ObservableCollection<IExcludedFile>();
      }

      var excludedFiles = ExcludedFiles as ICollection<IExcludedFile>;
      var fileFactory = FileFactory ?? new FileViewModelFactory();

      var filter = FileFilter;
      // Paths from CheckForDuplicates are copied into a list, and together with the paths already
      // listed they form the duplicate baseline.
      var duplicateCheckFilePaths = CheckForDuplicates?.ToList() ?? new List<string>();
      var currentFilePaths = new HashSet<string>(
        selectedFiles.Select(f => f.FilePath).Where(path => !string.IsNullOrWhiteSpace(path)),
        StringComparer.OrdinalIgnoreCase);

      HasFiles = true;
      AttachmentsFound = false;
      // Read on the UI thread and captured, so the worker uses one consistent pair of values for
      // the whole batch.
      var isHiddenFilesVisible = SystemSettings.IsHiddenFilesVisible;
      var isSystemFilesVisible = SystemSettings.IsSystemFilesVisible;

      // Paired with SetBusy(false) in the finally block of the UI continuation, so busy is cleared
      // even when classification throws.
      SetBusy(true);

      return Task.Run(() =>
      {
        var pendingImports = new List<PendingFileImport>();

        foreach (var file in files)
        {
          var excluded = false;
          var allowOptionToInclude = false;
          var excludedReason = string.Empty;

          try
          {
            var fileInfo = new System.IO.FileInfo(file);
            // A duplicate is marked as already imported unless the filter reports ShouldFilterOut
            // for it; in that case the path goes on to the hidden and system checks. Duplicate
            // rejection cannot be overridden, while hidden and system rejection can.
            if (!IsFileNew(duplicateCheckFilePaths, currentFilePaths, file) &&
                (filter == null || !filter.ShouldFilterOut(file)))
            {
              excluded = true;
              excludedReason = SolreTro.Windows.Documents.Import.Resources.Resources.FileAlreadyImportedText;
              allowOptionToInclude = false;
            }
            else if (!isHiddenFilesVisible && fileInfo.IsHiddenFile())
            {
              excluded = true;
              excludedReason = SolreTro.Windows.Documents.Import.Resources.Resources.HiddenFileText;
              allowOptionToInclude = true;
            }
            else if (!isSystemFilesVisible && fileInfo.IsSystemFile())
            {
              excluded = true;
              excludedReason = SolreTro.Windows.Documents.Import.Resources.Resources.SystemFileText;
              allowOptionToInclude = true;
            }
          }
          catch (InvalidOperationException exception)
          {
            if (exception.Message != SolreTro.DocumentProcessing.Properties.Resources.LoadPdfFailed)
            {
              throw;
            }

            excludedReason = SolreTro.DocumentProcessing.Properties.Resources.LoadPdfFailed;
            excluded = false;
          }

          pendingImports.Add(new PendingFileImport
          {
            FilePath = file,
            IsExcluded = excluded,
            ExcludedReason = excludedReason,
            AllowOptionToInclude = allowOptionToInclude
          });

          // Recording every processed path means that a path appearing twice in one batch is
          // marked as already imported the second time. For example, with the list a, b, a, the
          // third entry is excluded.
          currentFilePaths.Add(file);
        }

        return pendingImports;
      }).ContinueWith(task =>
      {
        try
        {
        // A faulted task skips all additions, but the finally block still resets the page state.
        if (task.IsCompletedSuccessfully)
        {
          int filesExcluded = 0;
          int scrollIndex = 0;

          foreach (var pendingImport in task.Result)
          {
            if (!pendingImport.IsExcluded)
            {
              AddNewFile(selectedFiles, fileFactory, pendingImport.FilePath);

              // The scroll index counts entries from this batch in order; child entries added for
              // extracted attachments do not advance it.
              allFilesGridView?.ScrollItemLastColumnIntoView(scrollIndex++);
            }
            else
            {
              AddExcludedFileToGrid(
                selectedFiles,
                excludedFiles,
                fileFactory,
                pendingImport.FilePath,
                pendingImport.ExcludedReason,
                pendingImport.AllowOptionToInclude);

              allFilesGridView?.ScrollItemLastColumnIntoView(scrollIndex++);

              filesExcluded++;
            }
          }

          // For example, if 2 of 5 paths were excluded, the message reports 2; a batch with no
          // exclusions clears any earlier message by setting it to null.
          NotificationMessage = filesExcluded > 0
            ? string.Format(SolreTro.Windows.Documents.Import.Resources.Resources.FilesNotAdded, filesExcluded)
            : null;
        }

        }
        finally
        {
          ResetAfterAdd();
          SetBusy(false);
        }
      }, TaskScheduler.FromCurrentSynchronizationContext());
    }

    /// <summary>
    /// Excluded entries go into both the main list and the excluded list, so AllFilesCount includes
    /// them; they are marked not to import.
    /// </summary>
    private static void AddExcludedFileToGrid(ICollection<IFile> selectedFiles, ICollection<IExcludedFile> excludedFiles,
      IFileFactory fileFactory, string file, string reason, bool allowOptionToInclude)
    {
      var newFile = fileFactory.CreateExcludedFile(file, reason);
      newFile.AllowOptionToInclude = allowOptionToInclude;
      newFile.ExcludedReason = reason;

      var viewModelFile = newFile as FileViewModel;
      if (viewModelFile != null)
      {
        viewModelFile.WillImport = false;
      }

      selectedFiles.Add(newFile);
      excludedFiles.Add(newFile);
    }

    /// <summary>
    /// Recursive through ProcessPdfEmbeddedFiles: attachments are added right after their parent,
    /// and an attached PDF with its own attachments is expanded in the same way.
    /// </summary>
    private IFile AddNewFile(ICollection<IFile> selectedFiles, IFileFactory fileFactory, string file)
    {
      var newFile = fileFactory.CreateFile(file);

      var viewModelFile = newFile as FileViewModel;
      if (viewModelFile != null)
      {
        viewModelFile.WillImport = true;
      }

      selectedFiles.Add(newFile);

      var pdfFile = newFile as PdfFileViewModel;

      if (pdfFile != null && pdfFile.DocumentDetail?.PdfDocument != null)
      {
        if (pdfFile.DocumentDetail.PdfDocument.HasEmbeddedFiles)
        {
          AttachmentsFound = true;
          // Attachments and annotation attachments are written to the system temp directory and
          // added as separate entries.
          var tempDirectory = System.IO.Path.GetTempPath();
          var pdfEmbeddedFiles = SolreTro.DocumentProcessing.PdfDocumentExtensions.ExtractEmbeddedFiles(pdfFile.DocumentDetail.PdfDocument, tempDirectory);
          ProcessPdfEmbeddedFiles(selectedFiles, fileFactory, newFile, pdfEmbeddedFiles);

          var pdfEmbeddedAnnotationFiles = SolreTro.DocumentProcessing.PdfDocumentExtensions.ExtractEmbeddedAnnotationFiles(pdfFile.DocumentDetail.PdfDocument, tempDirectory);
          ProcessPdfEmbeddedFiles(selectedFiles, fileFactory, newFile, pdfEmbeddedAnnotationFiles);
        }
      }

      return newFile;
    }

    /// <summary>
    /// Extracted files go straight to AddNewFile, so they skip the duplicate, hidden and system
    /// checks that paths from the user pass through.
    /// </summary>
    private void ProcessPdfEmbeddedFiles(ICollection<IFile> selectedFiles, IFileFactory fileFactory, IFile newFile, IEnumerable<System.IO.FileInfo> pdfEmbeddedFiles)
    {
      foreach (var embeddedFile in pdfEmbeddedFiles)
      {
        if (AddNewFile(selectedFiles, fileFactory, embeddedFile.FullName) is FileViewModel embeddedFileViewModel)
        {
          embeddedFileViewModel.ParentFile = newFile;
          embeddedFileViewModel.IsExtractedPdfEmbeddedFile = true;
        }
      }
    }

    private void ResetAfterAdd()
    {
      FilePath = string.Empty;
      // Next is enabled only if at least one entry will be imported; a batch in which every file
      // is excluded leaves it disabled.
      AllowNext = SelectedFiles.Any(f => f is FileViewModel vm && vm.WillImport);
      HasFiles = SelectedFiles.Any();
      RefreshFileListState();
    }

    /// <summary>
    /// Removing the handler before adding it again prevents a double subscription when Loaded fires
    /// again for the same collection.
    /// </summary>
    private void SubscribeToFileCollectionChanges(IEnumerable files)
    {
      if (files is INotifyCollectionChanged notifyCollection)
      {
        notifyCollection.CollectionChanged -= FileCollection_CollectionChanged;
        notifyCollection.CollectionChanged += FileCollection_CollectionChanged;
      }
    }

    /// <summary>
    /// Only items added after the subscription get property handlers, and every collection change
    /// also recounts the lists.
    /// </summary>
    private void FileCollection_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
    {
      if (e.NewItems != null)
      {
        foreach (var newItem in e.NewItems)
        {
          SubscribeToFilePropertyChanges(newItem as IFile);
        }
      }

      RefreshFileListState();
    }

    private void SubscribeToFilePropertyChanges(IFile file)
    {
      if (file is INotifyPropertyChanged notifyModel)
      {
        notifyModel.PropertyChanged -= File_PropertyChanged;
        notifyModel.PropertyChanged += File_PropertyChanged;
      }
    }

    /// <summary>
    /// Only WillImport changes affect the counts and command state, so other property changes are
    /// ignored.
    /// </summary>
    private void File_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      if (e.PropertyName == nameof(FileViewModel.WillImport))
      {
        RefreshFileListState();
      }
    }

    private void RefreshFileListState()
    {
      // Collection and property changes may arrive from another thread, so those calls are posted
      // back to the dispatcher and handled there.
      if (!Dispatcher.CheckAccess())
      {
        Dispatcher.BeginInvoke(new Action(RefreshFileListState));
        return;
      }

      AllFilesCount = SelectedFiles?.Count() ?? 0;
      ExcludedFilesCount = ExcludedFiles?.Count() ?? 0;
      RefreshImportCommandState();
    }

    /// <summary>
    /// Projects the file objects to their paths and uses the path-based comparison below.
    /// </summary>
    private static bool IsFileNew(
      IEnumerable<string> existingFiles,
      IEnumerable<IFile> currentFiles,
      string filePath)
    {
      return IsFileNew(existingFiles, currentFiles?.Select(f => f.FilePath), filePath);
    }

    private static bool IsFileNew(
      IEnumerable<string> existingFiles,
      IEnumerable<string> currentFilePaths,
      string filePath)
    {
      // Exact string equality is used for both sources; a null set of current paths counts as
      // containing nothing.
      return !existingFiles.Any(s => s == filePath) &&
             !(currentFilePaths?.Any(path => path == filePath) ?? false);
    }

    /// <summary>
    /// Carries each classification result from the worker thread to the UI continuation, so view
    /// models are created only on the UI thread.
    /// </summary>
    private sealed class PendingFileImport
    {
      public string FilePath { get; set; }

      public bool IsExcluded { get; set; }

      public string ExcludedReason { get; set; }

      public bool AllowOptionToInclude { get; set; }
    }
    #endregion
  }
}
