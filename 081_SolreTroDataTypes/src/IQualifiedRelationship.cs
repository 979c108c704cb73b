/*
 * Writable form of a three-object relationship. The new Object3 members hide the read-only getters
 * with settable ones, in both untyped and typed forms.
 */
namespace SolreTro.DataTypes
{
    public interface IQualifiedRelationship : IReadonlyQualifiedRelationship, IRelationship
    {
        /// <summary>
        /// Hides IReadonlyQualifiedRelationship.Object3, adding a setter.
        /// </summary>
        new object Object3 { get; set; }
    }

    public interface IQualifiedRelationship<T1, T2, T3> :
        IReadonlyQualifiedRelationship<T1, T2, T3>, 
        IRelationship<T1, T2>, 
        IQualifiedRelationship
        where T1 : IKeyedObjectBase
        where T2 : IKeyedObjectBase
    {
        new T3 Object3 { get; set; }
    }
}
