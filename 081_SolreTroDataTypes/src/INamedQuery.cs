using System;
using System.Collections.Generic;

namespace SolreTro.DataTypes
{
    /// <summary>
    /// An API Folder Named Query :)
    /// </summary>
    public interface INamedQuery
    {
        /// <summary>
        /// The name of the API Named Query.
        /// </summary>
        String Name { get; }

        /// <summary>
        /// If present, the parameters passed to the named API Method.
        /// </summary>
        ICollection<INamedParameter> Parameters { get; }
    }
}
