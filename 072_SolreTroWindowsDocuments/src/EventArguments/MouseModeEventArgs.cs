/*
 * Event data for a mouse mode change. It carries the mode both as text and as a
 * DocumentViewerMouseMode value, alongside the base completion and error details.
 */
using SolreTro.Windows.Documents.Controls;

namespace SolreTro.Windows.Documents.EventArguments
{
    public class MouseModeEventArgs : DocumentViewerEventAgrs
    {
        /// <summary>
        /// Without error details, this passes Errors as false and the exception as null to the full
        /// constructor.
        /// </summary>
        public MouseModeEventArgs(bool actionCompleted, string mouseMode, DocumentViewerMouseMode documentViewerMouseMode) 
            : this(actionCompleted, false, null, mouseMode, documentViewerMouseMode)
        {
        }

        public MouseModeEventArgs(bool actionCompleted, bool Errors, System.Exception exception, string mouseMode, DocumentViewerMouseMode documentViewerMouseMode)
            : base(actionCompleted, Errors, exception)
        {
            MouseMode = mouseMode;
            DocumentViewerMouseMode = documentViewerMouseMode;
        }

        public string MouseMode
        {
            get;
        }

        public DocumentViewerMouseMode DocumentViewerMouseMode
        {
            get;
        }
    }
}
