/*
 * Contract for one named table of read data. Importer looks items up by ItemName.
 */
#region

using System.Data;

#endregion

namespace SolreTro.Platform.Data
{
    public interface IReaderItem
    {
        string ItemName { get; set; }
        int Items { get; set; }
        DataTable DataTable { get; set; }
    }
}
