namespace SolreTro.DataTypes.Dto
{
    /// <summary>
    /// The relationship travels as its integer value; this property reads and writes it as the enum.
    /// </summary>
    public sealed partial class RelatedDate
    {
        public FuzzyDateTimeOffsetRelationship Relationship
        {
            get { return (FuzzyDateTimeOffsetRelationship)RelationshipInt; }
            set { RelationshipInt = (int)value; }
        }
    }
}
