/*
 * Marker attribute with no data; without AttributeUsage, any target may carry it.
 */
namespace SolreTro.Annotations.Attributes
{
    public class In8WriteOnlyAttribute : In8UIAttributeBase
    {
		public In8WriteOnlyAttribute()
		{
		}
	}
}
