/*
 * Keeps reference-typed items in an injected IMemoryCache under string keys, and tracks those keys
 * in its own concurrent dictionary, since IMemoryCache offers no way to enumerate entries. Set
 * records the key before writing the entry, Remove drops it before removing the entry, and GetAll
 * walks the recorded keys. Every entry is written with one shared options object that sets no
 * expiration.
 */
using System.Collections.Concurrent;
using System.Collections.Generic;
using SolreTro.DataTypes.Properties;
using Microsoft.Extensions.Caching.Memory;
using SolreTro.Annotations;

namespace SolreTro.DataTypes
{
    public class Blackboard<T> : IBlackboard<T>
        where T : class
    {
        private readonly IMemoryCache cache;

        [NotNull] private readonly MemoryCacheEntryOptions defaultOptions;

        /// <summary>
        /// The byte values are never read; the dictionary acts as a thread-safe set of keys passed
        /// to Set and not yet removed.
        /// </summary>
        private readonly ConcurrentDictionary<string, byte> keys = new ConcurrentDictionary<string, byte>();

        public Blackboard(IMemoryCache cache)
        {
            this.cache = cache;

            defaultOptions = new MemoryCacheEntryOptions();
        }

        public bool Contains(string key)
        {
            return cache.TryGetValue(key, out object unused);
        }

        public T Get(string key)
        {
            cache.TryGetValue(key, out T item);
            return item;
        }

        public void Set(string key, T item)
        {
            keys.TryAdd(key, byte.MinValue);

            cache.Set(
                key,
                item,
                defaultOptions);
        }

        public void Remove(string key)
        {
            keys.TryRemove(key, out _);

            cache.Remove(key);
        }

        public IEnumerable<T> GetAll()
        {
            foreach (var (key, _) in keys)
            {
                var val = Get(key);
                // A recorded key can outlive its cache entry, and Get then returns null, so such
                // keys are skipped.
                if (val != null)
                {
                    yield return val;
                }
            }
        }
    }
}
