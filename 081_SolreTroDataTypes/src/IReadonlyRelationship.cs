/*
 * Read-only link between two keyed objects. The covariant generic form hides the untyped getters
 * with T1 and T2 ones, so a relationship of derived types converts to one of base types.
 */
namespace SolreTro.DataTypes
{
    public interface IReadonlyRelationship : IKeyedObjectBase
    {
        IKeyedObjectBase Object1 { get; }
        IKeyedObjectBase Object2 { get; }
    }

    public interface IReadonlyRelationship<out T1, out T2> : IReadonlyRelationship
        where T1 : IKeyedObjectBase
        where T2 : IKeyedObjectBase
    {
        new T1 Object1 { get; }
        new T2 Object2 { get; }
    }
}
