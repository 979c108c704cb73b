#nullable enable

using SolreTro.Annotations.Attributes;

namespace SolreTro.DataTypes.Model;

/// <summary>
/// A qualifier that holds from a start date to an end date.
/// </summary>
public class DatedQualifier : Qualifier, IDatedQualifier
{
    [EagerLoad]
    public virtual IFuzzyDateTimeOffset? StartDate { get; set; }

    [EagerLoad]
    public virtual IFuzzyDateTimeOffset? EndDate { get; set; }

    public static new DatedQualifier CreateWithDefaults() => new DatedQualifier().Self(s => s.SetDefaults());

    /// <summary>
    /// Both dates start as blank fuzzy dates rather than null.
    /// </summary>
    public override void SetDefaults()
    {
        base.SetDefaults();
        StartDate = FuzzyDateTimeOffset.CreateWithDefaults();
        EndDate = FuzzyDateTimeOffset.CreateWithDefaults();
    }
}
