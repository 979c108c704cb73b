#nullable enable

using SolreTro.Annotations.Attributes;

namespace SolreTro.DataTypes.Model;

/// <summary>
/// A span between two fuzzy dates.
/// </summary>
public class FuzzyDateTimeOffsetRange : KeyedObjectBase, IFuzzyDateTimeOffsetRange
{
    [EagerLoad]
    public virtual IFuzzyDateTimeOffset? StartDate { get; set; }

    [EagerLoad]
    public virtual IFuzzyDateTimeOffset? EndDate { get; set; }

    public static FuzzyDateTimeOffsetRange CreateWithDefaults() => new FuzzyDateTimeOffsetRange().Self(s => s.SetDefaults());

    /// <summary>
    /// Both ends start as blank fuzzy dates, so a mapped range has end objects to copy into.
    /// </summary>
    public override void SetDefaults()
    {
        base.SetDefaults();
        StartDate = FuzzyDateTimeOffset.CreateWithDefaults();
        EndDate = FuzzyDateTimeOffset.CreateWithDefaults();
    }
}
