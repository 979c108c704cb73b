/*
 * Keyed record pairing a RelatedTo string with a FuzzyDateTimeOffsetRelationship value and an
 * optional message; its defaults are only those of the base class.
 */
#nullable enable



namespace SolreTro.DataTypes.Model;

public class RelatedDate : KeyedObjectBase, IRelatedDate
{
    #region Implementation of IRelatedDate

    public string RelatedTo { get; set; }

    public FuzzyDateTimeOffsetRelationship Relationship { get; set; }

    public string? Message { get; set; }

    #endregion

    public static RelatedDate CreateWithDefaults() => new RelatedDate().Self(s => s.SetDefaults());

    public override void SetDefaults()
    {
        base.SetDefaults();
    }
}
