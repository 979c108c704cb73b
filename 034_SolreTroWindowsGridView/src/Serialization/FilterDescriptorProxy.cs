/*
 * Serializable copy of one field filter's operator, comparison value and case-sensitivity flag.
 */
using Telerik.Windows.Data;

namespace SolreTro.Windows.GridView.Serialization
{
    public class FilterDescriptorProxy
    {
        public FilterOperator Operator { get; set; }
        public object Value { get; set; }
        public bool IsCaseSensitive { get; set; }
    }
}
