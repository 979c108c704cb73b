/*
 * Exposes the Neo4j context that an implementing object works against.
 */
using SolreTro.Data.Neo4jProvider;

namespace SolreTro.Data
{
    public interface IContextProxy
    {
        Neo4jContext Context { get; }
    }
}
