/*
 * Untyped access to a node set's create, add, remove and find operations, for callers without the
 * entity type.
 */
namespace SolreTro.Data.Neo4jProvider.Infrastructure
{
    public interface IDbSetItemCreator
    {
        object Create();
        object Add(object instance);
        object AddUnmodified(object instance);
        object Remove(object instance);
        object Find(object[] keyValues);
    }
}
