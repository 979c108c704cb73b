/*
 * Name and value pair, restored by setting the same-named writable property on the grid.
 */
namespace SolreTro.Windows.GridView.Serialization
{
    public class PropertyInfoProxy
    {
        public string Name { get; set; }
        public object Value { get; set; }
    }
}
