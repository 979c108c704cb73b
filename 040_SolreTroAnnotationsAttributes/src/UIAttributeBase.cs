using System;
using System.ComponentModel.DataAnnotations;
using System.Reflection;
using System.Collections.Generic;
using System.Resources;
using SolreTro.Annotations.Properties;

namespace SolreTro.Annotations.Attributes
{
	/// <summary>
	/// Same lookup as In8UIAttributeBase; the cache is guarded by a lock for
	/// concurrent first use.
	/// </summary>
	public abstract class UIAttributeBase : Attribute
	{
		/// <summary>
		/// Never read or written in this class.
		/// </summary>
		private static readonly Dictionary<String, ResourceManager> resourceManagerCache = new Dictionary<String, ResourceManager>();
		private static readonly Dictionary<String, Func<String>> resourceManagerAccessorCache = new Dictionary<String, Func<String>>();

		public static String GetResourceString(Type resourceManagerType, String resourceId)
		{
			// Null resource manager type is acceptable.  This just means that there's no external resources.
			if (resourceManagerType == null)
            {
				return null;
            }

			// Normally a blank resource ID would be a problem, but lets be a little safe-natured about it.  
			// A blank resource ID basically indicates that there is no resource.
			if (String.IsNullOrWhiteSpace(resourceId))
            {
				return null;
            }

			// The key joins the type full name and the id with no separator, so different pairs
			// can map to the same key.
			var lookupKey = resourceManagerType.FullName + resourceId;

			Func<String> accessor;
			lock (resourceManagerAccessorCache)
			{
			if (resourceManagerAccessorCache.ContainsKey(lookupKey) == false)
			{
				// Non-public properties are searched too, since generated resource classes may be
				// internal.
				var propInfo = resourceManagerType.GetProperty(resourceId, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);

				// If the locatre cannot find a matching resource within the resource manager, it throws an exception.  
				// This helps us to make sure that typos or copy/paste failures don't cause issues at runtime later.
				// Since the resource manager is important to find the resource, it's unsafe to continue.
				if (propInfo == null)
                {
					throw new ArgumentException(String.Format(Resources.ResourceManagerTypeMissingKeyFormatter, resourceManagerType.Name, resourceId));
                }

				if (propInfo.PropertyType != typeof(String))
                {
					throw new InvalidOperationException(String.Format(Resources.ResourceManagerPropertyNotAStringFormatter, resourceManagerType.Name, resourceId));
                }

				// Only the getter is cached; the value is read on every call.
				resourceManagerAccessorCache[lookupKey] = () => (String)propInfo.GetValue(null, null);
			}

			// The null-conditional yields null if a null accessor was stored.
			accessor = resourceManagerAccessorCache[lookupKey];
			}
			return accessor?.Invoke();
		}
	}
}
