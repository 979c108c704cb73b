/*
 * ColumnAttribute subclass whose only constructor requires a name, passed to the base.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace SolreTro.Annotations.Attributes
{
    public class PropertyAttribute: ColumnAttribute
    {
        public PropertyAttribute(string name) : base(name)
        { }
    }
}
