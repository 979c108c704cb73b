/*
 * Settable two-object relationship whose new Object1 and Object2 add setters over the read-only
 * base. The generic form is invariant, because setters put T1 and T2 in input positions, which
 * rules out covariance.
 */
namespace SolreTro.DataTypes
{
    public interface IRelationship : IReadonlyRelationship
    {
        new IKeyedObjectBase Object1 { get; set; }
        new IKeyedObjectBase Object2 { get; set; }
    }

    public interface IRelationship<T1, T2> : IReadonlyRelationship<T1, T2>, IRelationship
        where T1 : IKeyedObjectBase
        where T2 : IKeyedObjectBase
    {
        new T1 Object1 { get; set; }
        new T2 Object2 { get; set; }
    }
}
