namespace SolreTro.DataTypes
{    
    /// <summary>
    /// Builds relative and absolute URIs for given model types.
    /// </summary>
    public interface ILinkBuilder
    {
        /// <summary>
        /// Given a IKeyedObjectBase with a type that has an assigned controller, generate the
        /// fully-qualified URI to that resource
        /// </summary>
        Link CreateAsRelatedAbsoluteUri(DataTypes.IKeyedObjectBase keyedObject);

        /// <summary>
        /// Given a IKeyedObjectBase with a type that has an assigned controller, generate the
        /// fully-qualified URI to that resource
        /// </summary>
        Link CreateAsRelatedAbsoluteUri(DataTypes.IKeyedObjectBase keyedObject, bool cleanTypeName);

        /// <summary>
        /// Splits a link's href into its parts.
        /// </summary>
        string[] SplitHrefParts(Link link);
    }
}
