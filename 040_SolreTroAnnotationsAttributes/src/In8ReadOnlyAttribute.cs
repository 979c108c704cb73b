/*
 * Marker attribute with no data; its base adds only a static resource-string lookup.
 */
namespace SolreTro.Annotations.Attributes
{
    public class In8ReadOnlyAttribute : In8UIAttributeBase
    {
        public In8ReadOnlyAttribute()
        {
        }
    }
}
