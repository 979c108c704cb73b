/*
 * Adds a third read-only object to a relationship. The covariant generic form narrows Object3 to
 * T3, hiding the object-typed getter.
 */
namespace SolreTro.DataTypes
{
    public interface IReadonlyQualifiedRelationship : IReadonlyRelationship
    {
        object Object3 { get; }
    }

    public interface IReadonlyQualifiedRelationship<out T1, out T2, out T3> : 
        IReadonlyRelationship<T1, T2>, 
        IReadonlyQualifiedRelationship
        where T1 : IKeyedObjectBase
        where T2 : IKeyedObjectBase
    {
        new T3 Object3 { get; }
    }
}
