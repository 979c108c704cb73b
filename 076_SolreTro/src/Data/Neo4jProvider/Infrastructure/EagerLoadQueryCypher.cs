/*
 * Builds a Cypher fragment that continues a query in which the root node is already bound as n1,
 * and fetches two levels of eager-load relationships below it. The first OPTIONAL MATCH keeps
 * outgoing relationships whose EagerLoad flag is true and whose IsDeleted flag is not set, where
 * the target has the keyed label but not the Deleted label. The second repeats the same filter one
 * level down from each child. Results come back as index-aligned lists, and grandchild parent ids
 * are read through the given id property.
 */
namespace SolreTro.Data.Neo4jProvider.Infrastructure
{
    public static class EagerLoadQueryCypher
    {
        public static string AfterPagedRoot(string idPropertyName)
        {
            string eagerLoadProperty = "EagerLoad";
            string isDeletedProperty = "IsDeleted";
            string keyedLabel = "IKeyedObjectBase";
            string deletedLabel = "Deleted";
            // OPTIONAL MATCH yields one row with a null relationship when nothing matches. Those
            // null pairs are filtered out below, so r1s and n2s stay the same length and stay
            // aligned by index.
            return $" OPTIONAL MATCH (n1)-[r1]->(n2:{keyedLabel})" +
                $" WHERE r1.{eagerLoadProperty} = true" +
                $"    AND coalesce(r1.{isDeletedProperty}, false) = false" +
                $"    AND NOT n2:{deletedLabel} WITH n1, collect({{r:r1, n:n2}}) AS firstPairs" +
                $" WITH n1," +
                $" [p IN firstPairs WHERE p.r IS NOT NULL | p.r] AS r1s," +
                $" [p IN firstPairs WHERE p.r IS NOT NULL | p.n] AS n2s" +
                $" UNWIND (CASE WHEN size(n2s) = 0 THEN [null] ELSE n2s END) AS eagerChild" +
                $" OPTIONAL MATCH (eagerChild)-[r2]->(n3:{keyedLabel})" +
                $" WHERE eagerChild IS NOT NULL" +
                $"    AND r2.{eagerLoadProperty} = true" +
                $"    AND coalesce(r2.{isDeletedProperty}, false) = false" +
                $"    AND NOT n3:{deletedLabel} WITH n1, r1s, n2s, collect({{r:r2, n:n3, p:eagerChild}}) AS childPairs" +
                $" RETURN n1," +
                $" r1s AS _relationships," +
                $" n2s AS _relatedNodes," +
                $" [p IN childPairs WHERE p.r IS NOT NULL | p.r] AS _childRelationships," +
                $" [p IN childPairs WHERE p.r IS NOT NULL | p.n] AS _childRelatedNodes," +
                $" [p IN childPairs WHERE p.r IS NOT NULL | p.p.{idPropertyName}] AS _childParentIds";
        }
    }
}
