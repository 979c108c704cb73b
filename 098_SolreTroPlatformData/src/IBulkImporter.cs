/*
 * Contract for turning the reader results for a project into importer results. Importer implements
 * it.
 */
using SolreTro.Platform.Data.Readers;

namespace SolreTro.Platform.Data
{
    public interface IBulkImporter
    {
        ImporterResults ImportData(IProject project, IReaderResults readerResults);
    }
}
