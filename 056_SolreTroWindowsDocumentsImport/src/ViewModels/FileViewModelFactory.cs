using SolreTro.IO;

namespace SolreTro.Windows.Documents.Import.ViewModels {
    /// <summary>
    /// Factory class that can make file view models
    /// </summary>
    public class FileViewModelFactory : IFileFactory {
        /// <summary>
        /// Create a new instance of a Child File View Model
        /// </summary>
        /// <param name="path">Path to physical file</param>
        /// <see cref="FileViewModel"/>
        public IFile CreateFile(string path) {
            // A plain FileViewModel starts with WillImport true, so the created file is imported
            // by default.
            return new FileViewModel { FilePath = path };
        }
        /// <summary>
        /// Create a new instance of a Excluded File View Model
        /// </summary>
        /// <param name="path">Path to physical file</param>
        /// <param name="reason">Reason File was excluded</param>
        /// <see cref="ExcludedFileViewModel"/>
        public IExcludedFile CreateExcludedFile(string path, string reason) {
            // AllowOptionToInclude is left false, so the user is not offered to include this file
            // unless a caller sets it.
            return new ExcludedFileViewModel { FilePath = path, ExcludedReason = reason };
        }
    }
}
