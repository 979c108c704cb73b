/*
 * Category attribute whose text can be looked up as a property of a resource type.
 */
using System;
using System.ComponentModel;

namespace SolreTro.Annotations.Attributes
{
	[AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
	public class In8UICategoryAttribute : CategoryAttribute
	{
		public In8UICategoryAttribute() : base() { }
		public In8UICategoryAttribute(String category) : base(category) { }
		public In8UICategoryAttribute(String category, Type resourceType) : base(category)
		{
			this.ResourceType = resourceType;
		}

		public Type ResourceType { get; set; }

		/// <summary>
		/// A null ResourceType yields null, which CategoryAttribute treats as keeping the raw text;
		/// a missing property throws.
		/// </summary>
		protected override String GetLocalizedString(String value)
		{
			return In8UIAttributeBase.GetResourceString(this.ResourceType, value);
		}
	}
}
