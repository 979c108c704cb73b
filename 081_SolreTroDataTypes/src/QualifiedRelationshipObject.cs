/*
 * Selects one object of a qualified relationship, with None at zero.
 */
using System.Runtime.Serialization;

namespace SolreTro.DataTypes
{
    [DataContract]
    public enum QualifiedRelationshipObject
    {
        None,
        Object1,
        Object2,
        Object3
    }
}
