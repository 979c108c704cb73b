/*
 * Keyed date relation: a related-to string, a relationship kind and a message.
 */
namespace SolreTro.DataTypes
{
    public interface IRelatedDate : IKeyedObjectBase
    {
        string RelatedTo { get; set; }
        FuzzyDateTimeOffsetRelationship Relationship { get; set; }
        string Message { get; set; }
    }
}
