using System;

namespace SolreTro.DataTypes
{
    /// <summary>
    /// A parameter to a named REST API operation
    /// </summary>
    public interface INamedParameter
    {
        /// <summary>
        /// The parameter name
        /// </summary>
        String Name { get; }

        /// <summary>
        /// The string to be provided as the parameter value of the REST API method
        /// </summary>
        String Value { get; }
    }
}
