using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace SolreTro.DataTypes
{
    /// <summary>
    /// One shared empty dictionary per key and value type. It is read-only, so the shared instance
    /// can never gain entries: adding to it throws NotSupportedException.
    /// </summary>
    internal static class EmptyDictionary<TKey, TValue>
    {
        public static readonly ReadOnlyDictionary<TKey, TValue> Instance = new(new Dictionary<TKey, TValue>());
    }
}
