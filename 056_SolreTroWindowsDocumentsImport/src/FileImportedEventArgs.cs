/*
 * Carries the IImportResult of a finished import to subscribers of an event.
 */
using System;
using SolreTro.IO;

namespace SolreTro.Windows.Documents.Import
{
    public class FileImportedEventArgs : EventArgs
    {
        /// <summary>
        /// The field is readonly and is fixed by the constructor, so every handler of one event
        /// sees the same result instance.
        /// </summary>
        private readonly IImportResult importResult;

        public FileImportedEventArgs(IImportResult importResult)
        {
            this.importResult = importResult;
        }

        public IImportResult ImportResult
        {
            get
            {
                return importResult;
            }
        }
    }
}
