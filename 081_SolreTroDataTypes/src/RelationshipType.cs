using System.Runtime.Serialization;

namespace SolreTro.DataTypes
{
    /// <summary>
    /// The role of a related object. Undefined is the default value, zero.
    /// </summary>
    [DataContract]
    public enum RelationshipType
    {
        Undefined,
        Parent,
        Child,
        One,
        Many,
        ZeroOrMore,
        ManyToOne,
        ForeignKey,
        PrimaryKey,
        Composition,
        Collection
    }
}
