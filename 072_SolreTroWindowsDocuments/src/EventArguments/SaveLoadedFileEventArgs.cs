/*
 * Event data for saving the loaded file. It carries the saved temporary file path, the file type
 * and the changes object, together with the base completion and error details.
 */
using SolreTro.DocumentProcessing;

namespace SolreTro.Windows.Documents.EventArguments
{
    public class SaveLoadedFileEventArgs : DocumentViewerEventAgrs
    {
        public SaveLoadedFileEventArgs(bool actionCompleted, string savedTempFile, string fileType, IDocumentChanges documentChanges) 
            : this(actionCompleted, false, null, savedTempFile, fileType, documentChanges)
        {
        }

        /// <summary>
        /// All three values are stored as passed; nothing checks that the path exists or that the
        /// changes object is non-null.
        /// </summary>
        public SaveLoadedFileEventArgs(bool actionCompleted, bool Errors, System.Exception exception, string savedTempFile, string fileType, IDocumentChanges documentChanges)
            : base(actionCompleted, Errors, exception)
        {
            SavedTempFile = savedTempFile;
            FileType = fileType;
            DocumentChanges = documentChanges;
        }

        public string SavedTempFile
        {
            get;
        }

        public string FileType
        {
            get;
        }

        public IDocumentChanges DocumentChanges
        {
            get;
        }
    }
}
