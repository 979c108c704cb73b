/*
 * Provides an extension method on IMetadata that passes it on to
 * CurrencyGeneration.GenerateMetadata.
 */
namespace SolreTro.DataTypes.Model.Generation;

public static class GenerateMetadataItems
{
    public static void GetMetadataItems(this IMetadata metadata)
    {
        CurrencyGeneration.GenerateMetadata(metadata);
    }
}
