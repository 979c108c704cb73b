using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.Resources;

namespace SolreTro.Annotations.Properties
{
    /// <summary>
    /// A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [DebuggerNonUserCode]
    internal class Resources
    {
        private static ResourceManager resourceMan;

        private static CultureInfo resourceCulture;

        internal Resources()
        {
        }

        /// <summary>
        /// Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("SolreTro.Annotations.Attributes.Properties.Resources", typeof(Resources).Assembly);
                }

                return resourceMan;
            }
        }

        /// <summary>
        /// Overrides the current thread's CurrentUICulture property for all
        /// resource lookups using this strongly typed resource class.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        /// <summary>
        /// Looks up a localized string similar to The property '{1}' of the resource type '{0}' is not a string..
        /// </summary>
        internal static string ResourceManagerPropertyNotAStringFormatter => ResourceManager.GetString("ResourceManagerPropertyNotAStringFormatter", resourceCulture);

        /// <summary>
        /// Looks up a localized string similar to The resource type '{0}' does not have a string property named '{1}'..
        /// </summary>
        internal static string ResourceManagerTypeMissingKeyFormatter => ResourceManager.GetString("ResourceManagerTypeMissingKeyFormatter", resourceCulture);
    }
}
