/*
 * Concrete importer results. ImportResults starts as an empty list so Importer can add to it
 * directly, while ReaderResults and Project start as null.
 */
using System.Collections.Generic;

namespace SolreTro.Platform.Data
{
    public class ImporterResults : IImporterResults
    {
        public Readers.IReaderResults ReaderResults { get; set; }
        public ICollection<IImportResult> ImportResults { get; set; } = new List<IImportResult>();
        public IProject Project { get; set; }
    }
}
