/*
 * Plain holder for one named table read from an import file. Importer matches ItemName against
 * container names.
 */
#region

using System.Data;

#endregion

namespace SolreTro.Platform.Data.Readers
{
    public class ReaderItem : IReaderItem
    {
        public string ItemName { get; set; }
        public int Items { get; set; }
        public DataTable DataTable { get; set; }
    }
}
