/*
 * Carries the outcome of loading a document: the base completion flag, error flag and exception,
 * plus a status text and the viewer format. The short constructor handles the success case. It
 * passes Errors as false and a null exception to the full constructor.
 */
using SolreTro.Documents.Pdf;

namespace SolreTro.Windows.Documents.EventArguments
{
    /// <summary>
    /// Used after a document has been loaded
    /// </summary>
    public class DocumentLoadedEventArgs : DocumentViewerEventAgrs
    {
        public DocumentLoadedEventArgs(bool actionCompleted, string documentViewerStatus, DocumentViewerFormat documentViewerFormat) 
            : this(actionCompleted, false, null, documentViewerStatus, documentViewerFormat)
        {
        }

        /// <summary>
        /// Errors and exception pass straight to the base class, and the status and format are
        /// stored exactly as given, with no null check.
        /// </summary>
        public DocumentLoadedEventArgs(bool actionCompleted, bool Errors, System.Exception exception, string documentViewerStatus, DocumentViewerFormat documentViewerFormat)
            : base(actionCompleted, Errors, exception)
        {
            DocumentViewerStatus = documentViewerStatus;
            DocumentViewerFormat = documentViewerFormat;
        }

        public string DocumentViewerStatus
        {
            get;
        }

        public DocumentViewerFormat DocumentViewerFormat
        {
            get;
        }
    }
}
