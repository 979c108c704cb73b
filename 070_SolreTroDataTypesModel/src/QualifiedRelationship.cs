/*
 * Extends the two-object relationship with a third object of any type T3. It can be reached
 * through the typed property or through the untyped interface members.
 */
#nullable enable

using System.ComponentModel.DataAnnotations;
using SolreTro.Annotations.Attributes;
using SolreTro.DataTypes.Properties;

namespace SolreTro.DataTypes.Model;

public class QualifiedRelationship<T1,T2,T3> : Relationship<T1,T2>, IQualifiedRelationship<T1,T2,T3> 
    where T1 : IKeyedObjectBase
    where T2 : IKeyedObjectBase
{
    #region Implementation of IQualifiedRelationship

    object? IReadonlyQualifiedRelationship.Object3 => Object3;

    object? IQualifiedRelationship.Object3
    {
        get => Object3;
        // The untyped setter casts to T3: a value of another type throws InvalidCastException, and
        // null throws when T3 is a non-nullable value type.
        set => Object3 = (T3) value;
    }

    public virtual T3? Object3 { get; set; }

    #endregion

    public static QualifiedRelationship<T1, T2, T3> CreateWithDefaults() => new QualifiedRelationship<T1, T2, T3>().Self(s => s.SetDefaults());

    public override void SetDefaults()
    {
        base.SetDefaults();
    }
}
