/*
 * Read-only, named, keyed sequence of metadata items.
 */
using System.Collections.Generic;

namespace SolreTro.DataTypes
{
    public interface IMetadataList : IKeyedObjectBase
    {
        IEnumerable<IMetadataItem> Items { get; }
        string Name { get; }
    }
}
