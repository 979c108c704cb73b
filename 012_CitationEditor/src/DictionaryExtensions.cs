using System.Collections.Generic;

namespace CitationEditor
{
    internal static class DictionaryExtensions
    {
        /// <summary>
        /// The value stored under the key, or null when the key is absent.
        /// </summary>
        public static TValue GetValueOrNull<TKey, TValue>(this IDictionary<TKey, TValue> dictionary, TKey key)
            where TValue : class
        {
            return dictionary.TryGetValue(key, out TValue value) ? value : null;
        }
    }
}
