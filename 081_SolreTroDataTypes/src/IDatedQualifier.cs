/*
 * Qualifier bounded by a fuzzy start date and a fuzzy end date.
 */
namespace SolreTro.DataTypes
{
    public interface IDatedQualifier : IQualifier
    {
        IFuzzyDateTimeOffset StartDate { get; set; }
        IFuzzyDateTimeOffset EndDate { get; set; }
    }
}
