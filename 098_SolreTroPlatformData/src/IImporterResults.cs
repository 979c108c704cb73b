/*
 * Contract that bundles the reader results and project an import worked on with one import result
 * per imported container.
 */
using System.Collections.Generic;
using SolreTro.Platform.Data.Readers;

namespace SolreTro.Platform.Data
{
    public interface IImporterResults
    {
        IReaderResults ReaderResults { get; set; }
        ICollection<IImportResult> ImportResults { get; set; }
        IProject Project { get; set; }
    }
}
