/*
 * Keyed range between a fuzzy start date and a fuzzy end date.
 */
namespace SolreTro.DataTypes
{
    public interface IFuzzyDateTimeOffsetRange : IKeyedObjectBase
    {
        IFuzzyDateTimeOffset StartDate { get; set; }
        IFuzzyDateTimeOffset EndDate { get; set; }
    }
}
