/*
 * Contract for a reader's output: the tables read, an issues text, and the import file type that
 * describes them.
 */
#region

using System.Collections.Generic;

#endregion

namespace SolreTro.Platform.Data.Readers
{
    public interface IReaderResults
    {
        ICollection<IReaderItem> ReaderItems { get; set; }
        string Issues { get; set; }
        IImportFileType ImportFileType { get; set; }
    }
}
