/*
 * Class attribute recording a storage node name and a flag, both read-only after construction.
 */
using System;

namespace SolreTro.Annotations.Attributes
{
    [AttributeUsage(AttributeTargets.Class)]
    public class In8StoreObjectAsAttribute : Attribute
    {
        #region Constructor

        public In8StoreObjectAsAttribute(String storageNodeName, Boolean includeDefaultClassNames)
        {
            this.StorageNodeName = storageNodeName;
            this.IncludeDefaultClassNames = includeDefaultClassNames;
        }

        /// <summary>
        /// The one-argument form sets IncludeDefaultClassNames to true, so only the two-argument
        /// form can set it to false.
        /// </summary>
        public In8StoreObjectAsAttribute(String storageNodeName)
        {
            this.StorageNodeName = storageNodeName;
            this.IncludeDefaultClassNames = true;
        }

        #endregion

        #region Properties

        public String StorageNodeName { get; private set; }

        public Boolean IncludeDefaultClassNames { get; private set; }

        #endregion
    }
}
