/*
 * Contract for running one text search across supporting documents. It reports through both a
 * callback object and an IProgress reporter, and runs under a cancellation token.
 */
using System;

namespace SolreTro.Documents.Pdf
{
    public interface IGlobalSupportingDocumentSearchHost
    {
        void ExecuteGlobalSearch(string searchText, bool caseSensitive, bool wholeWord, IGlobalSupportingDocumentSearchCallbacks callbacks, System.Threading.CancellationToken cancellationToken, IProgress<SupportingDocumentSearchProgress> progressReporter);
    }
}
