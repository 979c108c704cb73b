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
        Collection,
        Away,
        ComprisedOf,
        Distinct,
        Entity,
        FromEntity,
        HasEntity,
        HasEntityIdentifier,
        Ignored,
        Mandatory,
        ManyToMany,
        Navigable,
        NonNavigable,
        OneToMany,
        Optional,
        OptionalOne,
        OwnedByNeedsOne,
        OwnerOfOne,
        PartOf,
        QualificationObject1,
        RelatedEntity,
        Sequence,
        Set,
        Source,
        Target,
        ToEntity,
        Toward,
        Unknown,
        ZeroOrOne,
        ZeroOrOneToMany,

        ZeroOrMany = ZeroOrMore,
        ZeroToMany = ZeroOrMore,
        More = Many,
        Multiple = Many,
        Single = One,
        Singular = One,
        ChildEntity = Child,
        ParentEntity = Parent
    }
}
