/*
 * Base event data for the document viewer's events: whether an action completed, whether it hit
 * errors, and the exception if there is one. All three values are fixed at construction and are
 * read-only.
 */
using System;

namespace SolreTro.Windows.Documents.EventArguments
{
    public class DocumentViewerEventAgrs : EventArgs
    {
        /// <summary>
        /// Shorthand for a result with no errors: Errors is false and Exception is null.
        /// </summary>
        public DocumentViewerEventAgrs(bool actionCompleted)
            : this(actionCompleted, false, null)
        {
        }

        public DocumentViewerEventAgrs(bool actionCompleted, bool Errors, Exception exception)
        {
            ActionCompleted = actionCompleted;
            this.Errors = Errors;
            Exception = exception;
        }

        public bool ActionCompleted
        {
            get;
        }

        public bool Errors
        {
            get;
        }

        public Exception Exception
        {
            get;
        }
    }
}
