/*
 * Keyed metadata entry with a programmatic identifier and a description.
 */
namespace SolreTro.DataTypes
{
    public interface IMetadataItem : IKeyedObjectBase
    {
        string ProgrammaticId { get; set; } 
        string Description { get; set; }
    }
}
