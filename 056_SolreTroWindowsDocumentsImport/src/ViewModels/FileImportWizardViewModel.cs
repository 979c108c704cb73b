using SolreTro.DataTypes.ViewModel;
using SolreTro.IO;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Windows.Input;

namespace SolreTro.Windows.Documents.Import.ViewModels {
    /// <summary>
    /// View model class for the overall wizard progress
    /// </summary>
    public class FileImportWizardViewModel : ViewModelBase {
        /// <summary>
        /// Files can be selected for import
        /// </summary>
        public IEnumerable<IFile> SelectedFiles {
            get { return selectedFiles; }
            set { ChangeProperty(ref selectedFiles, value, nameof(SelectedFiles)); }
        }
        /// <summary>
        /// Holds the list of excluded files
        /// </summary>
        public IEnumerable<IExcludedFile> ExcludedFiles {
            get { return excludedFiles; }
            set { ChangeProperty(ref excludedFiles, value, nameof(ExcludedFiles)); }
        }
        /// <summary>
        /// Holds the list of pre-existing files
        /// </summary>
        public IEnumerable<string> PreExistingFiles {
            get { return preExistingFiles; }
            set { ChangeProperty(ref preExistingFiles, value, nameof(PreExistingFiles)); }
        }
        /// <summary>
        /// Holds the list of file type to exclude
        /// </summary>
        public IEnumerable<string> ExcludeFileTypes {
            get { return excludeFileTypes; }
            set { ChangeProperty(ref excludeFileTypes, value, nameof(ExcludeFileTypes)); }
        }
        /// <summary>
        /// Should the wizard close after the import is complete
        /// </summary>
        public bool CloseDialogWhenImportComplete {
            get { return closeDialogWhenImportComplete; }
            set { ChangeProperty(ref closeDialogWhenImportComplete, value, nameof(CloseDialogWhenImportComplete)); }
        }
        /// <summary>
        /// Grants an extrernal package access to the internal file filter
        /// </summary>
        public IFileFilter FileFilter {
            get { return fileFilter; }
            set { ChangeProperty(ref fileFilter, value, nameof(FileFilter)); }
        }
        /// <summary>
        /// The external package can set the IFile factory to produce what ever type of
        /// files they want.
        /// </summary>
        public IFileFactory FileFactory {
            get { return fileFactory; }
            set { ChangeProperty(ref fileFactory, value, nameof(FileFactory)); }
        }
        /// <summary>
        /// Holds the column header name to display
        /// </summary>
        public string DisplayNameHeader {
            get { return displayNameHeader; }
            set { ChangeProperty(ref displayNameHeader, value, nameof(DisplayNameHeader)); }
        }
        /// <summary>
        /// Holds the command that will initiate the actual import
        /// </summary>
        public ICommand ImportFilesCommand { get; set; }
        /// <summary>
        /// Show or hide the advanced options panel
        /// </summary>
        public bool IsAdvancedOptionsVisible {
            get { return isAdvancedOptionsVisible; }
            set { ChangeProperty(ref isAdvancedOptionsVisible, value, nameof(IsAdvancedOptionsVisible)); }
        }
        /// <summary>
        /// Collections start empty rather than null so bindings and CleanUpTempFiles can enumerate
        /// them before a caller assigns anything; CleanUpTempFiles would throw if SelectedFiles
        /// were set to null.
        /// </summary>
        private IEnumerable<IFile> selectedFiles = new ObservableCollection<IFile>();
        private IEnumerable<IExcludedFile> excludedFiles = new ObservableCollection<IExcludedFile>();
        private IEnumerable<string> preExistingFiles = new List<string>();
        private IEnumerable<string> excludeFileTypes = new List<string>();
        /// <summary>
        /// The wizard closes after import unless a caller turns this off.
        /// </summary>
        private bool closeDialogWhenImportComplete = true;
        private IFileFilter fileFilter;
        private IFileFactory fileFactory;
        private string displayNameHeader;
        private bool isAdvancedOptionsVisible;

        /// <summary>
        /// Cleanup temporary files created during import
        /// </summary>
        public void CleanUpTempFiles() {
            // Cleanup any extracted temp files
            foreach(var file in selectedFiles) {
                // Only FileViewModel carries the temp-file flags, so other IFile types from a
                // custom FileFactory are never deleted here. Excluded files are not scanned at
                // all.
                if(file is FileViewModel f) {
                    if(f.IsExtractedPdfEmbeddedFile || f.IsConvertedTempFile) {
                        // Delete this file because it is a temp file that we don't need anymore
                        if(f.Exists()) {
                            // A failed delete, such as a locked file or denied access, is
                            // swallowed so the remaining temp files are still removed.
                            try {
                                System.IO.File.Delete(f.FilePath);
                            } catch {
                                // ignored
                            }
                        }
                    }
                }
            }
        }
    }
}
