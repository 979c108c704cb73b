/*
 * Keyed object exposing a short display text and a detailed text.
 */
namespace SolreTro.DataTypes
{
    public interface IObjectDescription : IKeyedObjectBase
    {
        string DisplayDescription { get; }
        string DetailDescription { get; }
    }
}
