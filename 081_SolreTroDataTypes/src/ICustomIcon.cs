/*
 * Exposes a settable icon URI string; IKeyedObjectBase declares the same property.
 */
namespace SolreTro.DataTypes
{
    public interface ICustomIcon
    {
        string CustomIconUri { get; set; }
    }
}
