/*
 * Wizard page that checks the importable files and then imports them one at a time on a background
 * task, writing each file's status text and raising FileImported for each result. The page moves
 * from displaying (list editing allowed) to importing to completed through three dependency
 * properties. Plain bool fields mirror IsImporting and IsAutoScrollEnabled through
 * property-changed callbacks, so the background loop can read them without touching dependency
 * properties off the UI thread. The stop command clears IsImporting, and the loop sees this before
 * its next file. A continuation on the UI context then marks the page completed and enables
 * Finish.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using SolreTro.DocumentProcessing;
using SolreTro.IO;
using SolreTro.Windows.Documents.Import.ViewModels;
using SolreTro.Windows.Dialogs;
using SolreTro.Windows.Input;
using SolreTro.Windows.GridView;
using PdfUtility = SolreTro.DocumentProcessing.PdfUtility;
using Application = System.Windows.Application;

namespace SolreTro.Windows.Documents.Import.Controls
{
    public partial class ImportFiles : FileWizardPageBase, IImportItemPublisher
    {
        #region Events
        /// <summary>
        /// Raised through the dispatcher when one is available, once for each file whose import
        /// returned a result. An exception thrown by a handler is recorded in that file's
        /// ImportStatus, and Complete is skipped for that file.
        /// </summary>
        public event EventHandler<FileImportedEventArgs> FileImported;
        #endregion

        #region Fields
        public static readonly DependencyProperty ImportFilesCommandProperty = DependencyProperty.Register(nameof(ImportFilesCommand), typeof(ICommand), typeof(ImportFiles));
        public static readonly DependencyProperty StopImportFilesCommandProperty = DependencyProperty.Register(nameof(StopImportFilesCommand), typeof(ICommand), typeof(ImportFiles));
        /// <summary>
        /// The change callback copies each new value into threadSafeIsImporting, which the
        /// background loop polls.
        /// </summary>
        public static readonly DependencyProperty IsImportingProperty = DependencyProperty.Register(nameof(IsImporting), typeof(bool), typeof(ImportFiles), new PropertyMetadata(false, OnIsImportingChanged));
        /// <summary>
        /// Defaults to true, so a new page starts with list editing and the import command
        /// available.
        /// </summary>
        public static readonly DependencyProperty IsDisplayingProperty = DependencyProperty.Register(nameof(IsDisplaying), typeof(bool), typeof(ImportFiles), new PropertyMetadata(true));
        public static readonly DependencyProperty IsCompletedProperty = DependencyProperty.Register(nameof(IsCompleted), typeof(bool), typeof(ImportFiles));
        /// <summary>
        /// The change callback copies each new value into threadSafeIsAutoScrollEnabled for use off
        /// the UI thread.
        /// </summary>
        public static readonly DependencyProperty IsAutoScrollEnabledProperty = DependencyProperty.Register(nameof(IsAutoScrollEnabled), typeof(bool), typeof(ImportFiles), new FrameworkPropertyMetadata(true, OnIsAutoScrollEnabledChanged));

        /// <summary>
        /// Resolved in the Loaded handler. It stays null if no matching grid is found, and
        /// scrolling then does nothing.
        /// </summary>
        private RadGridView gridView;
        /// <summary>
        /// Written only by OnIsImportingChanged. It is read by the background loop and by the stop
        /// command's can-execute check.
        /// </summary>
        private bool threadSafeIsImporting;

        /// <summary>
        /// Simple backing field to provide a thread-safe value for auto scroll
        /// </summary>
        private bool threadSafeIsAutoScrollEnabled = true;
        #endregion

        #region Properties
        public ICommand ImportFilesCommand
        {
            get { return (ICommand)GetValue(ImportFilesCommandProperty); }
            set { SetValue(ImportFilesCommandProperty, value); }
        }

        public ICommand StopImportFilesCommand
        {
            get { return (ICommand)GetValue(StopImportFilesCommandProperty); }
            set { SetValue(StopImportFilesCommandProperty, value); }
        }

        public bool IsImporting
        {
            get { return (bool)GetValue(IsImportingProperty); }
            set { SetValue(IsImportingProperty, value); }
        }

        public bool IsDisplaying
        {
            get { return (bool)GetValue(IsDisplayingProperty); }
            set { SetValue(IsDisplayingProperty, value); }
        }

        public bool IsCompleted
        {
            get { return (bool)GetValue(IsCompletedProperty); }
            set { SetValue(IsCompletedProperty, value); }
        }

        public bool IsAutoScrollEnabled
        {
            get { return (bool)GetValue(IsAutoScrollEnabledProperty); }
            set { SetValue(IsAutoScrollEnabledProperty, value); }
        }
        #endregion

        #region Construction
        public ImportFiles()
        {
            InitializeComponent();
            // Finish stays disabled until the import continuation enables it.
            AllowFinish = false;
            ImportFilesCommand = new RelayCommand(ImportFilesCommandHandler, CanExecuteImportFilesCommand);
            StopImportFilesCommand = new RelayCommand(StopImportFilesCommandHandler, CanExecuteStopImportFilesCommand);
            // The grid lookup waits for Loaded because the named grid is a descendant created from
            // the page's content.
            WeakEventManager<ImportFiles, EventArgs>.AddHandler(this, nameof(Loaded), ImportFiles_Loaded);
        }
        #endregion

        /// <summary>
        /// None of the list-editing commands are allowed once the page has left the displaying
        /// state, whether it is importing or completed. The base checks run only while displaying.
        /// </summary>
        protected override bool CanMoveFileUpCommandCanExecute(object parameter)
        {
            if (!IsDisplaying) return false;
            return base.CanMoveFileUpCommandCanExecute(parameter);
        }

        protected override bool CanMoveFileDownCommandCanExecute(object parameter)
        {
            if (!IsDisplaying) return false;
            return base.CanMoveFileDownCommandCanExecute(parameter);
        }

        protected override bool CanRemoveFileCommandCanExecute(object parameter)
        {
            if (!IsDisplaying) return false;
            return base.CanRemoveFileCommandCanExecute(parameter);
        }

        private static void OnIsAutoScrollEnabledChanged(DependencyObject dependencyObject, DependencyPropertyChangedEventArgs e)
        {
            if (!(dependencyObject is ImportFiles importFiles)) return;
            importFiles.threadSafeIsAutoScrollEnabled = (bool) e.NewValue;
        }

        private static void OnIsImportingChanged(DependencyObject dependencyObject, DependencyPropertyChangedEventArgs e)
        {
            if (!(dependencyObject is ImportFiles importFiles)) return;
            importFiles.threadSafeIsImporting = (bool)e.NewValue;
        }

        private void ImportFiles_Loaded(object sender, EventArgs e)
        {
            // Looks for PART_FileGridView first and falls back to PART_AllFilesGridView. Because
            // of this order, the first name wins when both grids exist.
            var gridView = this.FindDescendants(typeof(RadGridView)).FirstOrDefault(r => ((FrameworkElement)r).Name == "PART_FileGridView");
            this.gridView = gridView as RadGridView;

            // If the FileGridView is not found, try AllFilesGridView
            if (this.gridView == null)
            {
                gridView = this.FindDescendants(typeof (RadGridView)).FirstOrDefault(r =>
                    ((FrameworkElement) r).Name == "PART_AllFilesGridView");
                this.gridView = gridView as RadGridView;
            }
        }

        /// <summary>
        /// Files that are not FileViewModel are always included. A FileViewModel is included only
        /// when WillImport is true. For example, three files where one FileViewModel has WillImport
        /// false give two files. The query is deferred, so each call reads the current list and
        /// flags.
        /// </summary>
        protected virtual IEnumerable<IFile> GetImportableFiles()
        {
            return SelectedFiles.Where(f => !(f is FileViewModel) || (
                                                f as FileViewModel).WillImport);
        }

        private void ImportFilesCommandHandler(object parameter)
        {
            // Runs before the list is taken, so an override can change which files
            // GetImportableFiles returns.
            PrepareForImport();
            ScrollItemIntoView(0);
            // Takes a snapshot, so the background loop works over a fixed list even if
            // SelectedFiles changes later.
            var filesList = GetImportableFiles().ToList();

            // validation
            bool hasError = false;
            // The foreach casts each element to IImportResult, so every importable file must
            // implement it or an InvalidCastException is thrown. The loop checks every file
            // instead of stopping at the first problem, so each bad file gets its own status. Good
            // files get an empty status, and the fault handler later relies on that empty status.
            foreach (IImportResult fileItem in filesList)
            {
                if (!fileItem.Exists())
                {                    
                    hasError = true;
                    fileItem.ImportStatus = SolreTro.Windows.Documents.Import.Resources.Resources.FileDoesNotExistMessage;
                }
                // check file isn't locked
                else if (fileItem.IsFileLocked())
                {
                    hasError = true;
                    fileItem.ImportStatus = SolreTro.Windows.Documents.Import.Resources.Resources.ErrorFileOpenText;
                }
                else
                {
                    fileItem.ImportStatus = string.Empty;
                }
            }

            // Any missing or locked file cancels the whole import before navigation is locked or
            // any file is processed.
            if (hasError)
            {
                WrappedRadWindow.Alert(SolreTro.Windows.Documents.Import.Resources.Resources.ResolveImportErrorsMessage);
                return;
            }
            // Locks the wizard buttons and switches state before the background work starts, so
            // the stop command is already enabled.
            BeginImporting();
            // The loop runs on the thread pool. The continuation is scheduled on the
            // synchronization context captured here, which is the UI context because the command
            // runs there. This lets it set dependency properties.
            Task.Run(async () => { await ImportSelectedFilesAsync(filesList); })
                .ContinueWith(task =>
                {
                    // This will run on the UI thread after the import is complete
                    if (task.IsFaulted && task.Exception != null)
                    {
                        var innerException = task.Exception.GetBaseException(); // Gets the innermost exception

                        // Update any remaining non-completed files to show the error
                        foreach (var file in filesList)
                        {
                            // Only files whose status is still empty get the failure text. Files
                            // that already hold an error or a handler message keep it.
                            if (file is IImportResult importResult && string.IsNullOrEmpty(importResult.ImportStatus))
                            {
                                importResult.ImportStatus = $"Import failed: {innerException.Message}";
                                importResult.ProgressPercentage = 0;
                            }
                        }
                    }

                    // Always update UI state on the UI thread
                    SetIsCompleted();
                    AllowFinish = true;

                    // Notify that import is complete
                    OnImportCompleted();
                }, TaskScheduler.FromCurrentSynchronizationContext());
        }

        /// <summary>
        /// Processes files strictly in order. Each file's errors are caught and written into that
        /// file's status, and the loop then moves on to the next file.
        /// </summary>
        private async Task ImportSelectedFilesAsync(IList<IFile> selectedFiles)
        {
            var ocrFileHelper = new OcrFileHelper() { FeedbackWindow = FeedbackWindow.ImportWizard };

            for (int i = 0; i < selectedFiles.Count; i++)
            {
                // Check for cancellation
                if (!threadSafeIsImporting) break;

                // The flag is checked only between files, so stopping lets the current file's
                // import run to the end.
                var currentFile = selectedFiles[i];

                // Track the current import result for better error reporting
                IImportResult importResult = null;

                try
                {
                    // A new path computed by PathHelper from the current one. It serves only as
                    // the output of annotation removal.
                    string filePath = PathHelper.GetUnusedFileName(currentFile.FilePath);
                    var item = currentFile as PdfFileViewModel;
                    if (item != null)
                        if (item.DocumentDetail?.PdfDocument?.HasEmbeddedFiles ?? false)
                        if (item.DocumentDetail.PdfDocument.HasEmbeddedFiles && PdfUtility.DeleteFileAttachmentAnnotations(currentFile.FilePath, filePath) > 0)
                        {
                            item.FilePath = filePath;
                            item.IsConvertedTempFile = true;
                        }

                    // UI updates - scroll to current item (with null check)
                    if (Application.Current != null && Application.Current.Dispatcher != null)
                    {
                        // Grid scrolling has to run on the dispatcher. The lambda captures the
                        // loop index, and because the call is awaited before i changes, it scrolls
                        // to the current row.
                        await Application.Current.Dispatcher.InvokeAsync(() =>
                        {
                            ScrollItemIntoView(i);
                        });
                    }
                    else
                    {
                        // Fallback if dispatcher is not available (e.g., during tests)
                        ScrollItemIntoView(i);
                    }

                    // Perform the import on the background thread
                    importResult = await ocrFileHelper.ImportFileAsync(currentFile);

                    if (importResult != null)
                    {
                        // Raise event on UI thread with the completed import result
                        try
                        {
                            // Use the importResult (which has the actual file path) instead of currentFile
                            if (Application.Current != null && Application.Current.Dispatcher != null)
                            {
                                // Raises the event on the dispatcher, so subscribers can update
                                // UI.
                                await Application.Current.Dispatcher.InvokeAsync(() =>
                                {
                                    RaiseFileImportedEvent(importResult);
                                });
                            }
                            else
                            {
                                // Fallback if dispatcher is not available (e.g., during tests)
                                RaiseFileImportedEvent(importResult);
                            }
                        }
                        catch (Exception eventEx)
                        {
                            importResult.ImportStatus = $"Error in import handler: {eventEx.Message}";
                            importResult.ProgressPercentage = 0;
                            // Skips Complete for this file and keeps the handler error in its
                            // status.
                            continue;
                        }

                        // Mark import as complete
                        try
                        {
                            // Runs only after subscribers have seen the result. A failure here is
                            // recorded in the status but does not stop the loop.
                            importResult.Complete();
                        }
                        catch (Exception completeEx)
                        {
                            // Record completion errors but don't fail the import
                            importResult.ImportStatus = $"Error completing import: {completeEx.Message}";
                        }
                    }
                    else if (currentFile is IImportResult notImportedResult)
                    {
                        // A null result is reported only on files that implement IImportResult.
                        // Other files are passed over without any status.
                        notImportedResult.ImportStatus = "Error: File could not be imported";
                        notImportedResult.ProgressPercentage = 0;
                    }
                }
                catch (Exception ex)
                {
                    // Update the import result to indicate failure
                    if (currentFile is IImportResult failedImportResult)
                    {
                        // Prefers the file itself as the place to report the error, and falls back
                        // to the import result when the file is not an IImportResult.
                        failedImportResult.ImportStatus = $"Error: {ex.Message}";
                        failedImportResult.ProgressPercentage = 0;
                    }
                    else if (importResult != null)
                    {
                        importResult.ImportStatus = $"Error: {ex.Message}";
                        importResult.ProgressPercentage = 0;
                    }
                }
            }
        }

        /// <summary>
        /// Reads the mirrored flag, so callers on the background thread never touch the dependency
        /// property.
        /// </summary>
        private void ScrollItemIntoView(int i)
        {
            if (threadSafeIsAutoScrollEnabled)
                gridView?.ScrollItemLastColumnIntoView(i);
        }

        private void RaiseFileImportedEvent(IImportResult file)
        {
            FileImported?.Invoke(this, new FileImportedEventArgs(file));
        }

        /// <summary>
        /// The OnIsImportingChanged callback clears the mirrored flag, so the loop stops before its
        /// next file and the continuation then completes the page.
        /// </summary>
        private void StopImportFilesCommandHandler(object obj)
        {            
            IsImporting = false;
        }

        /// <summary>
        /// Clearing IsDisplaying disables the import command and all list-editing commands.
        /// </summary>
        private void SetIsImporting()
        {
            IsDisplaying = false;
            IsImporting = true;
        }

        private void SetIsCompleted()
        {
            IsDisplaying = false;
            IsImporting = false;
            IsCompleted = true;
        }

        private bool GetIsDisplaying()
        {
            return IsDisplaying;
        }

        /// <summary>
        /// Requires the displaying state and at least one importable file. The file query is re-run
        /// on every can-execute check.
        /// </summary>
        private bool CanExecuteImportFilesCommand(object obj)
        {
            return GetIsDisplaying()
                   && GetImportableFiles().Any();
        }

        protected virtual void PrepareForImport()
        {
        }

        /// <summary>
        /// Raises WPF's RequerySuggested, so command bindings re-evaluate their can-execute checks,
        /// such as the importable-file check above.
        /// </summary>
        protected void RefreshImportCommandState()
        {
            CommandManager.InvalidateRequerySuggested();
        }

        /// <summary>
        /// Reads the mirrored flag, so this check matches what the background loop sees.
        /// </summary>
        private bool CanExecuteStopImportFilesCommand(object obj)
        {
            return threadSafeIsImporting;
        }

        /// <summary>
        /// Called on the UI context after SetIsCompleted and after Finish has been enabled.
        /// </summary>
        protected virtual void OnImportCompleted()
        {

        }

        /// <summary>
        /// Disables Previous, Cancel and Finish for the duration of the import. Only Finish is
        /// re-enabled by the continuation.
        /// </summary>
        private void BeginImporting()
        {
            SetIsImporting();
            AllowPrevious = false;
            AllowCancel = false;
            AllowFinish = false;
        }
    }
}
