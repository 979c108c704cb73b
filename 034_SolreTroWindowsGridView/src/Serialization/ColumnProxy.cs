/*
 * Serializable snapshot of one grid column's layout, matched back to a column by UniqueName;
 * IsVisible is applied only when Version is above zero.
 */
using Telerik.Windows.Controls;

namespace SolreTro.Windows.GridView.Serialization
{
    public class ColumnProxy
    {
        public string UniqueName { get; set; }
        public int DisplayOrder { get; set; }
        public string Header { get; set; }
        public GridViewLength Width { get; set; }
        public bool IsVisible { get; set; }
        public int Version { get; set; }
    }
}
