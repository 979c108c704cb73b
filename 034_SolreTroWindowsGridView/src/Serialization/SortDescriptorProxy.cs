/*
 * Saved sort entry: the column's unique name and its sort direction.
 */
using System.ComponentModel;

namespace SolreTro.Windows.GridView.Serialization
{
    public class SortDescriptorProxy
    {
        public string ColumnUniqueName { get; set; }
        public ListSortDirection SortDirection { get; set; }
    }
}
