using System.ComponentModel;
using SolreTro.DataTypes.ViewModel;
using SolreTro.IO;
using SolreTro.Windows.Documents.Import.Resources;
using System.Windows;

namespace SolreTro.Windows.Documents.Import.ViewModels {
    /// <summary>
    /// Defines the status of a file during import
    /// </summary>
    public class FileViewModel : ViewModelBase, IFile, IImportResult {
        /// <summary>
        /// Every field here is changed through ChangeProperty, so the base class can raise change
        /// notifications for bindings.
        /// </summary>
        private string filePath;
        private string importedFilePath;
        private string importStatus;
        private int progressPercentage;
        private string displayName;
        private IFile parentFile;
        private bool isExtractedPdfEmbeddedFile;
        private bool isConvertedTempFile;
        private string excludedReason;
        private bool allowOptionToInclude;

        /// <summary>
        /// Physcial file location on disk
        /// </summary>
        public string FilePath {
            get { return filePath; }
            set { ChangeProperty(ref filePath, value, nameof(FilePath)); }
        }
        /// <summary>
        /// Name to display in user interface
        /// </summary>
        public string DisplayName {
            get { return displayName; }
            set { ChangeProperty(ref displayName, value, nameof(DisplayName)); }
        }
        /// <summary>
        /// Physcial file location on disk where document was imported
        /// </summary>
        public string ImportedFilePath {
            get { return importedFilePath; }
            set { ChangeProperty(ref importedFilePath, value, nameof(ImportedFilePath)); }
        }
        /// <summary>
        /// Message to show status of import
        /// </summary>
        public string ImportStatus {
            get { return importStatus; }
            set { ChangeProperty(ref importStatus, value, nameof(ImportStatus)); }
        }
        /// <summary>
        /// Import progress percentage complete
        /// </summary>
        public int ProgressPercentage {
            // The setter does not clamp the value, so nothing enforces the 0–100 range; Complete
            // sets it to 100.
            get { return progressPercentage; }
            set { ChangeProperty(ref progressPercentage, value, nameof(ProgressPercentage)); }
        }
        /// <summary>
        /// If this file came from another file (like one in a zip file) then this 
        /// links the two together and can be used to show or track the linkage
        /// </summary>
        public IFile ParentFile { 
            get { return parentFile; } 
            set {
                ChangeProperty(ref parentFile, value, nameof(ParentFile));
            }
        }
        /// <summary>
        /// Determines if this file was extracted from embedded attachments in a pdf file
        /// </summary>
        public bool IsExtractedPdfEmbeddedFile {
            get { return isExtractedPdfEmbeddedFile; }
            set { ChangeProperty(ref isExtractedPdfEmbeddedFile, value, nameof(IsExtractedPdfEmbeddedFile)); }
        }
        /// <summary>
        /// Determines if this file was converted from another format
        /// </summary>
        public bool IsConvertedTempFile {
            get { return isConvertedTempFile; }
            set { ChangeProperty(ref isConvertedTempFile, value, nameof(IsConvertedTempFile)); }
        }
        /// <summary>
        /// Return the display name of the parent of this file, if there is a parent
        /// </summary>
        public string ParentFileDisplayName {
            get {
                // This is null when there is no parent. It is refreshed on a parent DisplayName
                // change only when the parent is a FileViewModel; other IFile parents are read
                // again only when ParentFile is reassigned.
                return ParentFile?.DisplayName;
            }
        }

        /// <summary>
        /// For excluded files, should we attempt to import the file anyway
        /// </summary>
        public bool WillImport {
            get { return willImport; }
            set {
                if(ChangeProperty(ref willImport, value, nameof(WillImport))) {
                    // Also indicate that the import question display needs to change as well because this variables changed
                    RaisePropertyChanged(nameof(ImportQuestionDisplay));
                }
            }
        }
        /// <summary>
        /// This defaults to true so ordinary files are imported; ExcludedFileViewModel sets it to
        /// false in its constructor.
        /// </summary>
        private bool willImport = true;
        /// <summary>
        /// Return one of two different messages for yes or no if the files should 
        /// be imported.
        /// </summary>
        public string ImportQuestionDisplay {
            get {
                // This reads the field directly, so the setter above must keep raising
                // ImportQuestionDisplay or the shown text goes stale.
                return willImport ? Resources.Resources.ImportQuestionYes : Resources.Resources.ImportQuestionNo;
            }
        }
        /// <summary>
        /// Provide a reason for being excluded
        /// </summary>
        public string ExcludedReason {
            get { return excludedReason; }
            set { ChangeProperty(ref excludedReason, value, nameof(ExcludedReason)); }
        }
        /// <summary>
        /// Allow the user to decide if an exluded file can be included for importing
        /// </summary>
        public bool AllowOptionToInclude {
            get { return allowOptionToInclude; }
            set { ChangeProperty(ref allowOptionToInclude, value, nameof(AllowOptionToInclude)); }
        }

        /// <summary>
        /// Create a new instance of the FileViewModel class
        /// </summary>
        public FileViewModel() {
            
        }

        /// <summary>
        /// Mark the import as complete. This sets the status to Done and the progress percentage to 100%
        /// </summary>
        public void Complete() {
            ProgressPercentage = 100;
            ImportStatus = Resources.Resources.Done;
        }

        /// <summary>
        /// Remove and register events
        /// </summary>
        /// <param name="propertyName"></param>
        /// <returns></returns>
        protected override bool OnPropertyChanging(string propertyName) {
            // This runs before the new value is stored, so ParentFile still holds the old parent
            // here. That is why unhooking happens in this method and hooking in OnPropertyChanged.
            bool preventChange = base.OnPropertyChanging(propertyName);
            // If the base implementation blocks the change, then we should block as well.
            if(preventChange) {
                return preventChange;
            }
            // Removing the handler from the old parent stops its DisplayName changes from
            // refreshing this item after it has been replaced.
            if(propertyName == nameof(ParentFile) && ParentFile != null) {
                // Disconnect property changing behavior
                if(ParentFile is FileViewModel f) {
                    WeakEventManager<FileViewModel, PropertyChangedEventArgs>.RemoveHandler(
                            source: f,
                            eventName: nameof(INotifyPropertyChanged.PropertyChanged),
                            handler: FileViewModelPropertyChangedHandler);
                }
            }
            // The base implementation doesn't block change, so we don't block change either
            return false;
        }
        /// <summary>
        /// Listen for changed events
        /// </summary>
        /// <param name="propertyName"></param>
        protected override void OnPropertyChanged(string propertyName) {
            base.OnPropertyChanged(propertyName);
            // By now ParentFile holds the new value. A null or non-FileViewModel parent gets no
            // handler, but the display name is still re-raised.
            if(propertyName == nameof(ParentFile)) {
                // Connect property changing behavior so we can watch when a displayname changes on the parent file
                if(ParentFile is FileViewModel f) {
                    // The weak subscription keeps a long-lived parent from holding this child
                    // alive after it leaves the list.
                    WeakEventManager<FileViewModel, PropertyChangedEventArgs>.AddHandler(
                            source: f,
                            eventName: nameof(INotifyPropertyChanged.PropertyChanged),
                            handler: FileViewModelPropertyChangedHandler);
                }
                // Force an update to the parentfile display name.
                RaisePropertyChanged(nameof(ParentFileDisplayName));
            }
        }

        /// <summary>
        /// Maintain the display name for the parent file
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FileViewModelPropertyChangedHandler(object sender, PropertyChangedEventArgs e) {
            // when ever the display name changes on the parent, we need to tell the binding to refresh display name
            if(e.PropertyName == nameof(DisplayName)) {
                // The sender is not checked. Only the current parent should be subscribed, because
                // the previous one is unhooked when ParentFile changes.
                RaisePropertyChanged(nameof(ParentFileDisplayName));
            }
        }
    }
}
