/*
 * String-keyed store of reference-type items: check, read, write or remove by key, or enumerate
 * every item.
 */
using System.Collections.Generic;

namespace SolreTro.DataTypes
{
    public interface IBlackboard<T>
        where T : class
    {
        bool Contains( string key);

        T Get( string key);

        void Set( string key, T data);

        void Remove( string key);

        IEnumerable<T> GetAll();
    }
}
