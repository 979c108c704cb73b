/*
 * Contract for documents that save changes or mark them saved.
 */
namespace SolreTro.Windows.Documents.Models;

public interface IDocumentViewerDocument
{
    void SaveChanges();
    void MarkedAsSavedChanges();
}
