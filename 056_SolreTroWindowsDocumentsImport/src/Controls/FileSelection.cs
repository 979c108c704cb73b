/*
 * A wizard page that collects file paths from a drag-and-drop, a typed path, or a file or folder
 * dialog. Each path is expanded with PathHelper.GetFiles and ExcludeFileTypes, then sorted on a
 * background task into the base page's SelectedFiles or into ExcludedFiles. A file is excluded as
 * already imported, hidden, or system. Every entry path funnels through ImportFilesAsync into
 * AddFilesAsync. The continuations of that task run on the captured synchronization context. They
 * set the notification text, reset FilePath, AllowNext and HasFiles, clear the busy state, and
 * show an alert when PDFs carried embedded files. Embedded files are extracted to the temp folder
 * and added recursively, each linked to its parent file.
 */
using SolreTro.DocumentProcessing;
using SolreTro.IO;
using SolreTro.Windows.Documents.Controls;
using SolreTro.Windows.Documents.Import.Resources;
using SolreTro.Windows.Documents.Import.ViewModels;
using SolreTro.Windows.Dialogs;
using SolreTro.Windows.GridView;
using SolreTro.Windows.Input;
using Microsoft.WindowsAPICodePack.Dialogs;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.FileDialogs;
using Telerik.Windows.Controls.GridView;

namespace SolreTro.Windows.Documents.Import.Controls;

public class FileSelection : FileWizardPageBase
{
    /// <summary>
    /// Assigned on Loaded; while it is null, the per-file scrolling in AddFilesAsync is skipped.
    /// </summary>
    private RadGridView gridView;

    /// <summary>
    /// Cached by the DocumentViewer property once the lookup succeeds.
    /// </summary>
    private DocumentViewer documentViewer;

    public static readonly DependencyProperty FileFilterProperty = DependencyProperty.Register("FileFilter", typeof(IFileFilter), typeof(FileSelection));

    public static readonly DependencyProperty FileFactoryProperty = DependencyProperty.Register("FileFactory", typeof(IFileFactory), typeof(FileSelection));

    public static readonly DependencyProperty IsImportByFolderProperty = DependencyProperty.Register("IsImportByFolder", typeof(bool), typeof(FileSelection), new PropertyMetadata(false));

    /// <summary>
    /// Defaults to OpenFile. The dialog methods below take their type from the command that ran
    /// rather than from this property.
    /// </summary>
    public static readonly DependencyProperty DialogTypeProperty = DependencyProperty.Register("DialogType", typeof(DialogType), typeof(FileSelection), new PropertyMetadata(DialogType.OpenFile));

    public static readonly DependencyProperty FilesDroppedCommandProperty = DependencyProperty.Register("FilesDroppedCommand", typeof(ICommand), typeof(FileSelection));

    public static readonly DependencyProperty FilePathChangedCommandProperty = DependencyProperty.Register("FilePathChangedCommand", typeof(ICommand), typeof(FileSelection));

    public static readonly DependencyProperty SelectFilesCommandProperty = DependencyProperty.Register("SelectFilesCommand", typeof(ICommand), typeof(FileSelection));

    public static readonly DependencyProperty SelectFoldersCommandProperty = DependencyProperty.Register("SelectFoldersCommand", typeof(ICommand), typeof(FileSelection));

    public static readonly DependencyProperty ExcludeFileTypesProperty = DependencyProperty.Register("ExcludeFileTypes", typeof(IEnumerable<string>), typeof(FileSelection));

    public static readonly DependencyProperty FilePathProperty = DependencyProperty.Register("FilePath", typeof(string), typeof(FileSelection));

    /// <summary>
    /// This class only ever sets it to true, in ImportFilesAsync, after PDF attachments were
    /// extracted.
    /// </summary>
    public static readonly DependencyProperty HasFoundAttachedFilesProperty = DependencyProperty.Register("HasFoundAttachedFiles", typeof(bool), typeof(FileSelection));

    public static readonly DependencyProperty ExcludedFilesProperty = DependencyProperty.Register("ExcludedFiles", typeof(IEnumerable<IExcludedFile>), typeof(FileSelection));

    public IFileFilter FileFilter
    {
        get
        {
            return (IFileFilter)GetValue(FileFilterProperty);
        }
        set
        {
            SetValue(FileFilterProperty, value);
        }
    }

    public IFileFactory FileFactory
    {
        get
        {
            return (IFileFactory)GetValue(FileFactoryProperty);
        }
        set
        {
            SetValue(FileFactoryProperty, value);
        }
    }

    public ICommand FilesDroppedCommand
    {
        get
        {
            return (ICommand)GetValue(FilesDroppedCommandProperty);
        }
        set
        {
            SetValue(FilesDroppedCommandProperty, value);
        }
    }

    public ICommand FilePathChangedCommand
    {
        get
        {
            return (ICommand)GetValue(FilePathChangedCommandProperty);
        }
        set
        {
            SetValue(FilePathChangedCommandProperty, value);
        }
    }

    public ICommand SelectFilesCommand
    {
        get
        {
            return (ICommand)GetValue(SelectFilesCommandProperty);
        }
        set
        {
            SetValue(SelectFilesCommandProperty, value);
        }
    }

    public ICommand SelectFoldersCommand
    {
        get
        {
            return (ICommand)GetValue(SelectFoldersCommandProperty);
        }
        set
        {
            SetValue(SelectFoldersCommandProperty, value);
        }
    }

    public IEnumerable<IExcludedFile> ExcludedFiles
    {
        get
        {
            return (IEnumerable<IExcludedFile>)GetValue(ExcludedFilesProperty);
        }
        set
        {
            SetValue(ExcludedFilesProperty, value);
        }
    }

    public DialogType DialogType
    {
        get
        {
            return (DialogType)GetValue(DialogTypeProperty);
        }
        set
        {
            // Reset runs only when the value is assigned through this wrapper; WPF bindings and
            // SetValue calls elsewhere skip it.
            SetValue(DialogTypeProperty, value);
            Reset();
        }
    }

    public bool HasFoundAttachedFiles
    {
        get
        {
            return (bool)GetValue(HasFoundAttachedFilesProperty);
        }
        set
        {
            SetValue(HasFoundAttachedFilesProperty, value);
        }
    }

    /// <summary>
    /// The ?? caches only a found viewer, so the descendant search repeats on each access until
    /// PART_DocumentViewer exists.
    /// </summary>
    public DocumentViewer DocumentViewer => documentViewer ?? (documentViewer = this.FindDescendant<DocumentViewer>("PART_DocumentViewer"));

    public IEnumerable<string> ExcludeFileTypes
    {
        get
        {
            return (IEnumerable<string>)GetValue(ExcludeFileTypesProperty);
        }
        set
        {
            SetValue(ExcludeFileTypesProperty, value);
        }
    }

    public string FilePath
    {
        get
        {
            return (string)GetValue(FilePathProperty);
        }
        set
        {
            SetValue(FilePathProperty, value);
        }
    }

    /// <summary>
    /// Cleared at the start of each AddFilesAsync run and set by AddNewFile for a PDF with embedded
    /// files. ImportFilesAsync reads it afterwards to decide on the alert.
    /// </summary>
    public bool AttachmentsFound
    {
        get;
        private set;
    }

    /// <summary>
    /// All four commands can always execute. Next stays disabled until Reset finds at least one
    /// selected file.
    /// </summary>
    public FileSelection()
    {
        FilesDroppedCommand = new RelayCommand(FilesDroppedCommandHandler, (object o) => true);
        FilePathChangedCommand = new RelayCommand(FilePathChangeCommandHandler, (object o) => true);
        SelectFilesCommand = new RelayCommand(SelectFilesCommandHandler, (object o) => true);
        SelectFoldersCommand = new RelayCommand(SelectFoldersCommandHandler, (object o) => true);
        base.AllowNext = false;
        // The grid lookup waits for Loaded, since the named grid is not in the visual tree at
        // construction.
        WeakEventManager<FileSelection, EventArgs>.AddHandler(this, "Loaded", ImportFiles_Loaded);
    }

    private void ImportFiles_Loaded(object sender, EventArgs e)
    {
        gridView = this.FindDescendant<RadGridView>("PART_FileGridView");
    }

    public void ResetDocumentViewer()
    {
        DocumentViewer?.ResetDocumentViewer();
    }

    /// <summary>
    /// Setting SelectedFile to null and then back makes the property actually change, even though
    /// the same file ends up selected.
    /// </summary>
    public void RefreshSelectedFile()
    {
        if (DocumentViewer != null)
        {
            IFile selectedFile = base.SelectedFile;
            base.SelectedFile = null;
            base.SelectedFile = selectedFile;
        }
    }

    /// <summary>
    /// The parameter must be a DragEventArgs whose Data is a DataObject holding a file drop list;
    /// anything else is ignored. Each dropped entry, file or folder, is expanded by
    /// PathHelper.GetFiles.
    /// </summary>
    private void FilesDroppedCommandHandler(object obj)
    {
        if (!(((obj as System.Windows.DragEventArgs)?.Data as System.Windows.DataObject)?.ContainsFileDropList() == true))
        {
            return;
        }
        StringCollection fileDropList = ((obj as System.Windows.DragEventArgs)?.Data as System.Windows.DataObject)?.GetFileDropList();
        List<string> filePaths = new List<string>();
        foreach (string item in fileDropList)
        {
            filePaths.AddRange(PathHelper.GetFiles(item, ExcludeFileTypes));
        }
        // The task is not awaited, so the handler returns at once. A NotSupportedException from
        // AddFilesAsync is still thrown synchronously here, because it is raised before Task.Run.
        var task = ImportFilesAsync(filePaths);
    }

    private void FilePathChangeCommandHandler(object obj)
    {
        FilePathChangedEventArgs filePathChangedEventArgs = obj as FilePathChangedEventArgs;
        // A null or empty path does nothing; otherwise the path is expanded the same way as
        // dropped items.
        if (!string.IsNullOrEmpty(filePathChangedEventArgs.FilePath))
        {
            IEnumerable<string> files = PathHelper.GetFiles(filePathChangedEventArgs.FilePath, ExcludeFileTypes);
            var task = ImportFilesAsync(files);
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
    /// The dialog opens in the folder of the last FilePath when one is set, and allows selecting
    /// several entries.
    /// </summary>
    private void SelectFiles(DialogType dialogType)
    {
        CommonOpenFileDialog commonOpenFileDialog = new CommonOpenFileDialog();
        if (!string.IsNullOrEmpty(FilePath))
        {
            commonOpenFileDialog.InitialDirectory = Path.GetDirectoryName(FilePath);
        }
        commonOpenFileDialog.IsFolderPicker = dialogType == DialogType.OpenFolder;
        commonOpenFileDialog.Multiselect = true;
        if (commonOpenFileDialog.ShowDialog() == CommonFileDialogResult.Ok)
        {
            // Stores the first chosen name; Reset clears FilePath again once the import finishes.
            FilePath = commonOpenFileDialog.FileNames.ToList()[0];
            List<string> filePaths = new List<string>();
            foreach (string fileName in commonOpenFileDialog.FileNames)
            {
                filePaths.AddRange(PathHelper.GetFiles(fileName, ExcludeFileTypes));
            }
            var task = ImportFilesAsync(filePaths);
        }
    }

    /// <summary>
    /// All dependency property values and system settings are captured here on the UI thread,
    /// because the background task cannot read a DependencyObject. The returned task is the
    /// continuation, which completes only after Reset and SetBusy(false) have run.
    /// </summary>
    private Task AddFilesAsync(IEnumerable<string> files)
    {
        // A null SelectedFiles also fails the is test, so both null and a read-only sequence throw
        // here.
        if (!(SelectedFiles is ICollection<IFile> selectedFiles))
        {
            throw new NotSupportedException();
        }
        if (ExcludedFiles == null)
        {
            ExcludedFiles = new ObservableCollection<IExcludedFile>();
        }
        ICollection<IExcludedFile> excludedFiles = ExcludedFiles as ICollection<IExcludedFile>;
        // Falls back to FileViewModelFactory when no factory is set.
        IFileFactory fileFactory = FileFactory ?? new FileViewModelFactory();
        IFileFilter filter = FileFilter;
        IEnumerable<string> duplicateCheckFilePaths = CheckForDuplicates;
        base.HasFiles = true;
        AttachmentsFound = false;
        bool isHiddenFilesVisible = SystemSettings.IsHiddenFilesVisible;
        bool isSystemFilesVisible = SystemSettings.IsSystemFilesVisible;
        SetBusy(isBusy: true);
        return Task.Run(delegate
        {
            int notAddedCount = 0;
            int addedCount = 0;
            foreach (string item in files)
            {
                bool isExcluded = false;
                bool allowOptionToInclude = false;
                string reason = string.Empty;
                try
                {
                    FileInfo fileInfo = new FileInfo(item);
                    // A path that is not new counts as already imported unless the filter says to
                    // filter it out. With no filter, null != true holds and every duplicate is
                    // excluded. A duplicate the filter does flag falls through to the hidden and
                    // system checks and can be added again. A null CheckForDuplicates makes Any
                    // throw ArgumentNullException; that is not caught and faults the task.
                    if (!IsFileNew(duplicateCheckFilePaths, selectedFiles, item) && filter?.ShouldFilterOut(item) != true)
                    {
                        isExcluded = true;
                        reason = SolreTro.Windows.Documents.Import.Resources.Resources.FileAlreadyImportedText;
                        // Already imported files are counted in notAddedCount and offer no option
                        // to include. Hidden and system files below are offered for inclusion and
                        // are not counted.
                        allowOptionToInclude = false;
                        notAddedCount++;
                    }
                    else if (!isHiddenFilesVisible && fileInfo.IsHiddenFile())
                    {
                        isExcluded = true;
                        reason = SolreTro.Windows.Documents.Import.Resources.Resources.HiddenFileText;
                        allowOptionToInclude = true;
                    }
                    else if (!isSystemFilesVisible && fileInfo.IsSystemFile())
                    {
                        isExcluded = true;
                        reason = SolreTro.Windows.Documents.Import.Resources.Resources.SystemFileText;
                        allowOptionToInclude = true;
                    }
                }
                catch (InvalidOperationException ex)
                {
                    if (ex.Message != SolreTro.DocumentProcessing.Properties.Resources.LoadPdfFailed)
                    {
                        throw;
                    }
                    reason = SolreTro.DocumentProcessing.Properties.Resources.LoadPdfFailed;
                    isExcluded = false;
                    notAddedCount++;
                }
                if (!isExcluded)
                {
                    AddNewFile(selectedFiles, fileFactory, item);
                    RadGridView radGridView = gridView;
                    if (radGridView != null)
                    {
                        // addedCount counts added files only, so the scroll index tracks rows appended
                        // to the grid.
                        radGridView.ScrollItemLastColumnIntoView(addedCount++);
                    }
                }
                else
                {
                    AddExcludedFile(excludedFiles, fileFactory, item, reason, allowOptionToInclude);
                }
            }
            // Only the count of files not added leaves the task; it drives the notification.
            return notAddedCount;
        }).ContinueWith(delegate(Task<int> task)
        {
            // On a faulted or canceled task the notification is left as it was, but Reset and
            // clearing the busy state still run.
            if (task.IsCompletedSuccessfully)
            {
                int notAddedCount = task.Result;
                // For example, 3 duplicates format FilesNotAdded with 3, while 0 clears the
                // message to null.
                base.NotificationMessage = ((notAddedCount > 0) ? string.Format(SolreTro.Windows.Documents.Import.Resources.Resources.FilesNotAdded, notAddedCount) : null);
            }
            Reset();
            SetBusy(isBusy: false);
        }, System.Threading.Tasks.TaskScheduler.FromCurrentSynchronizationContext());
    }

    /// <summary>
    /// Embedded and annotation files of a PDF are extracted to the system temp folder and added
    /// through this same method. They skip the duplicate, hidden and system checks, and a nested
    /// PDF that has attachments is extracted in turn.
    /// </summary>
    private IFile AddNewFile(ICollection<IFile> selectedFiles, IFileFactory fileFactory, string file)
    {
        IFile newFile = fileFactory.CreateFile(file);
        selectedFiles.Add(newFile);
        if (newFile is PdfFileViewModel pdfFileViewModel && pdfFileViewModel.DocumentDetail?.PdfDocument != null && pdfFileViewModel.DocumentDetail.PdfDocument.HasEmbeddedFiles)
        {
            AttachmentsFound = true;
            string targetDirectory = Path.GetTempPath();
            IEnumerable<FileInfo> pdfEmbeddedFiles = pdfFileViewModel.DocumentDetail.PdfDocument.ExtractEmbeddedFiles(targetDirectory);
            ProcessPdfEmbeddedFiles(selectedFiles, fileFactory, newFile, pdfEmbeddedFiles);
            IEnumerable<FileInfo> pdfEmbeddedAnnotationFiles = pdfFileViewModel.DocumentDetail.PdfDocument.ExtractEmbeddedAnnotationFiles(targetDirectory);
            ProcessPdfEmbeddedFiles(selectedFiles, fileFactory, newFile, pdfEmbeddedAnnotationFiles);
        }
        return newFile;
    }

    private IExcludedFile AddExcludedFile(ICollection<IExcludedFile> excludedFiles, IFileFactory fileFactory, string file, string reason, bool allowOptionToInclude)
    {
        IExcludedFile excludedFile = fileFactory.CreateExcludedFile(file, reason);
        excludedFile.AllowOptionToInclude = allowOptionToInclude;
        excludedFiles.Add(excludedFile);
        return excludedFile;
    }

    /// <summary>
    /// Only results that are FileViewModel get the parent link and the extracted flag; other IFile
    /// types are added without them.
    /// </summary>
    private void ProcessPdfEmbeddedFiles(ICollection<IFile> selectedFiles, IFileFactory fileFactory, IFile newFile, IEnumerable<FileInfo> pdfEmbeddedFiles)
    {
        foreach (FileInfo pdfEmbeddedFile in pdfEmbeddedFiles)
        {
            if (AddNewFile(selectedFiles, fileFactory, pdfEmbeddedFile.FullName) is FileViewModel fileViewModel)
            {
                fileViewModel.ParentFile = newFile;
                fileViewModel.IsExtractedPdfEmbeddedFile = true;
            }
        }
    }

    /// <summary>
    /// AllowNext and HasFiles become true exactly when at least one file is selected. Count()
    /// enumerates SelectedFiles once for each of them.
    /// </summary>
    private void Reset()
    {
        FilePath = string.Empty;
        base.AllowNext = SelectedFiles.Count() > 0;
        base.HasFiles = SelectedFiles.Count() > 0;
        ResetDocumentViewer();
    }

    /// <summary>
    /// Both comparisons use exact string equality, so paths that differ only in letter case count
    /// as different files. Returns false when the path is in existingFiles, and otherwise true only
    /// if no current file has that path.
    /// </summary>
    private static bool IsFileNew(IEnumerable<string> existingFiles, IEnumerable<IFile> currentFiles, string filePath)
    {
        if (!existingFiles.Any((string s) => s == filePath))
        {
            return !currentFiles.Any((IFile f) => f.FilePath == filePath);
        }
        return false;
    }

    /// <summary>
    /// This continuation runs after the one in AddFilesAsync, so Reset has already happened.
    /// ContinueWith runs it whether the import succeeded or faulted, and AttachmentsFound still
    /// holds the result of this run.
    /// </summary>
    private Task ImportFilesAsync(IEnumerable<string> files)
    {
        return AddFilesAsync(files).ContinueWith(delegate
        {
            if (AttachmentsFound)
            {
                HasFoundAttachedFiles = true;
                WrappedRadWindow.Alert(SolreTro.Windows.Documents.Import.Resources.Resources.ImportAttachmentsFoundMessage);
            }
        }, TaskScheduler.FromCurrentSynchronizationContext());
    }
}
