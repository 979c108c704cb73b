namespace SolreTro.Annotations.Attributes
{
	public class In8UIPropertyWatermarkAttribute : In8UIResourceStringAttributeBase
    {
		/// <summary>
		/// No AttributeUsage, so it may be put on any target.
		/// </summary>
		public In8UIPropertyWatermarkAttribute()
		{
		}
	}
}
