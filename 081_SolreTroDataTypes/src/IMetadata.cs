using System.Collections.Generic;

namespace SolreTro.DataTypes
{
    /// <summary>
    /// The root of the metadata, made up of named lists of metadata items.
    /// </summary>
    public interface IMetadata : IKeyedObjectBase
    {          
        /// <summary>
        /// A list of lists that each contain named collections of metadata items.
        /// </summary>
        ICollection<IMetadataList> Lists 
        {
            get;
            set;
        }

        /// <summary>
        /// Builds a named list from items. T is limited to metadata items, so every entry carries a
        /// ProgrammaticId.
        /// </summary>
        IMetadataList CreateList<T>(string name, ICollection<T> items)
            where T : IMetadataItem;
    }
}
