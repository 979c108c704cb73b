/*
 * Saved grouping entry, restored by column unique name or else by Member.
 */
using System.ComponentModel;

namespace SolreTro.Windows.GridView.Serialization
{
    public class GroupDescriptorProxy
    {
        public string ColumnUniqueName { get; set; }
        public string Member { get; set; }
        public ListSortDirection? SortDirection { get; set; }
    }
}
