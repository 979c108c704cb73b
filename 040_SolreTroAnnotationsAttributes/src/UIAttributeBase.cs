using System;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using System.Resources;

namespace SolreTro.Annotations.Attributes
{
	/// <summary>
	/// Same lookup as In8UIAttributeBase, whose cache is guarded by a lock for concurrent first
	/// use.
	/// </summary>
	public abstract class UIAttributeBase : Attribute
	{
		/// <summary>
		/// Never read or written in this class.
		/// </summary>
		private static readonly Dictionary<String, ResourceManager> resourceManagerCache = new Dictionary<String, ResourceManager>();

		public static String GetResourceString(Type resourceManagerType, String resourceId) =>
			In8UIAttributeBase.GetResourceString(resourceManagerType, resourceId);
	}
}
