/*
 * Keyed record holding a programmatic identifier and its description.
 */
namespace SolreTro.DataTypes
{
    public interface IApiKeyName : IKeyedObjectBase
    {
        string ProgrammaticId { get; set; }

        string Description { get; set; }
    }
}
