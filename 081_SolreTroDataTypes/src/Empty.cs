/*
 * Returns EmptyDictionary's Instance for the given key and value types, typed as either an
 * IDictionary or an IReadOnlyDictionary.
 */
using System.Collections.Generic;

namespace SolreTro.DataTypes
{
    public static class Empty
    {
        public static IDictionary<TKey, TValue> Dictionary<TKey, TValue>()
        {
            return EmptyDictionary<TKey, TValue>.Instance;
        }

        public static IReadOnlyDictionary<TKey, TValue>
            ReadOnlyDictionary<TKey, TValue>()
        {
            return EmptyDictionary<TKey, TValue>.Instance;
        }
    }
}
