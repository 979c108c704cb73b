/*
 * Holds an integer count; the sole constructor always overwrites the initial 1.
 */
using System;

namespace SolreTro.Annotations.Attributes
{
	public class In8MaxStateHistoryAttribute : Attribute
	{
		public int MaxCount { get; set; } = 1;

		public In8MaxStateHistoryAttribute (int maxCount)
		{
			this.MaxCount = maxCount;
		}
	}
}
