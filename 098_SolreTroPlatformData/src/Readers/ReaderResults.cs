/*
 * Concrete reader output. ReaderItems starts as an empty list so a reader can add to it directly,
 * while Issues and ImportFileType start as null.
 */
#region

using System.Collections.Generic;

#endregion

namespace SolreTro.Platform.Data.Readers
{
    public class ReaderResults : IReaderResults
    {
        public ICollection<IReaderItem> ReaderItems { get; set; } = new List<IReaderItem>();
        public string Issues { get; set; }

        public IImportFileType ImportFileType { get; set; }
    }
}
