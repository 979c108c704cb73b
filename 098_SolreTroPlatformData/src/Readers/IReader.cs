/*
 * Contract for reading an import stream, described by an import file type, into reader results.
 */
using System.IO;

namespace SolreTro.Platform.Data.Readers
{
    using SolreTro.DataTypes;

    public interface IReader
    {
        ReaderResults ReadData(IImportFileType importFileType, Stream fileName);
    }
}
