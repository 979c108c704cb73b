/*
 * Keyed link between two keyed objects of types T1 and T2. The typed properties and the untyped
 * interface members read and write the same two values.
 */
#nullable enable



namespace SolreTro.DataTypes.Model;

public class Relationship<T1,T2> : KeyedObjectBase, IRelationship<T1,T2> 
    where T1 : IKeyedObjectBase 
    where T2 : IKeyedObjectBase
{
    #region Implementation of IRelationship

    IKeyedObjectBase? IReadonlyRelationship.Object1 => Object1;

    IKeyedObjectBase? IReadonlyRelationship.Object2 => Object2;

    /// <summary>
    /// The untyped setters cast to T1 or T2, so an object of a different keyed type throws
    /// InvalidCastException.
    /// </summary>
    IKeyedObjectBase? IRelationship.Object1 { get => Object1; set => Object1 = (T1?) value;}

    IKeyedObjectBase? IRelationship.Object2
    {
        get => Object2;
        set => Object2 = (T2?) value;
    }

    public virtual T1? Object1 { get; set; }

    public virtual T2? Object2 { get; set; }

    #endregion

    public static Relationship<T1,T2> CreateWithDefaults() => new Relationship<T1,T2>().Self(s => s.SetDefaults());

    #region Overrides of KeyedObjectBase

    public override void SetDefaults()
    {
        base.SetDefaults();
    }

    #endregion
}
