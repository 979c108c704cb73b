using SolreTro.Annotations.Properties;
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Resources;

namespace SolreTro.Annotations.Attributes
{
    /// <summary>
    /// Resolves localized texts by reading a static string property of a resource class; the
    /// accessors are cached per class and name.
    /// </summary>
    public abstract class In8UIAttributeBase : Attribute
    {
        /// <summary>
        /// Never read or written in this class.
        /// </summary>
        private static readonly Dictionary<String, ResourceManager> resourceManagerCache = new Dictionary<String, ResourceManager>();
        private static readonly Dictionary<String, Func<String>> resourceManagerAccessorCache = new Dictionary<String, Func<String>>();
        /// <summary>
        /// Guards the accessor cache, which is shared across threads, because Dictionary alone does
        /// not allow concurrent writes.
        /// </summary>
        private static readonly Object resourceManagerAccessorCacheLock = new Object();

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

            // The key joins the type full name and the id with no separator, so "A.B"+"Cx" and
            // "A.BC"+"x" map to the same entry.
            var lookupKey = resourceManagerType.FullName + resourceId;

            Func<String> function;
            lock (resourceManagerAccessorCacheLock)
            {
                if (resourceManagerAccessorCache.ContainsKey(lookupKey) == false)
                {
                    // Non-public properties are searched too, since generated resource classes may
                    // be internal.
                    var propInfo = resourceManagerType.GetProperty(resourceId, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);

                    // If the locatre cannot find a matching resource within the resource manager, it throws an exception.  
                    // This helps us to make sure that typos or copy/paste failures don't cause issues at runtime later.
                    // Since the resource manager is important to find the resource, it's unsafe to continue.
                    if (propInfo == null)
                    {
                        // Failures are not cached, so each later call with the same bad id looks
                        // it up and throws again.
                        throw new ArgumentException(String.Format(Resources.ResourceManagerTypeMissingKeyFormatter, resourceManagerType.Name, resourceId));
                    }

                    if (propInfo.PropertyType != typeof(String))
                    {
                        throw new InvalidOperationException(String.Format(Resources.ResourceManagerPropertyNotAStringFormatter, resourceManagerType.Name, resourceId));
                    }

                    // Only the getter is cached; the string is read on every call, so a change of
                    // culture takes effect.
                    resourceManagerAccessorCache[lookupKey] = () => (String)propInfo.GetValue(null, null);
                }

                function = resourceManagerAccessorCache[lookupKey];
            }

            // Cached entries are never null as written here; this only covers one added some other
            // way.
            if (function == null)
            {
                return null;
            }

            return function();
        }
    }
}
