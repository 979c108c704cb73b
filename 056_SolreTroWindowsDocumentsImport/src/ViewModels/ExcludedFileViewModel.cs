using SolreTro.IO;

namespace SolreTro.Windows.Documents.Import.ViewModels {
    /// <summary>
    /// View-model representation of an excluded file
    /// </summary>
    public class ExcludedFileViewModel : FileViewModel, IExcludedFile {
        /// <summary>
        /// Create a new instance of the ExcludedFileViewModel class
        /// </summary>
        public ExcludedFileViewModel() {
            // The base class defaults WillImport to true, so excluded files must opt out here and
            // are only imported if the user switches it back.
            WillImport = false; // default to false
        }
    }
}
