/*
 * Attribute with three independent flags, add, delete and update, each false unless set.
 */
using System;

namespace SolreTro.Annotations.Attributes
{
	public class MetadataListSettingsAttribute: Attribute
	{
        public Boolean CanAdd { get; set; }
        public Boolean CanDelete { get; set; }
        public Boolean CanUpdate { get; set; }
	}
}
