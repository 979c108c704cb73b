/*
 * Receives the results of a supporting-document search: progress counts with the current citation
 * key, each match, documents lacking searchable text, and completion or cancellation.
 */
namespace SolreTro.Documents.Pdf
{
    public interface IGlobalSupportingDocumentSearchCallbacks
    {
        void ReportProgress(int documentsCompleted, int documentsTotal, string currentCitationKey);

        void ReportMatch(SupportingDocumentSearchMatch match);

        void ReportDocumentWithoutSearchableText(SupportingDocumentWithoutSearchableText item);

        void ReportCompleted();

        void ReportCancelled();
    }
}
