using System.Collections.Generic;
using Telerik.Windows.Data;

namespace SolreTro.Windows.GridView.Serialization
{
    /// <summary>
    /// Saved filter of one column, matched back to the grid by ColumnUniqueName: the chosen
    /// distinct values and up to two field filter conditions joined by the logical operator.
    /// </summary>
    public class FilterSetting
    {
        public string ColumnUniqueName { get; set; }
        public List<object> SelectedDistinctValues { get; set; } = new List<object>();
        public FilterDescriptorProxy Filter1 { get; set; }
        public FilterCompositionLogicalOperator FieldFilterLogicalOperator { get; set; }
        public FilterDescriptorProxy Filter2 { get; set; }
    }
}
