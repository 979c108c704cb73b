/*
 * Reads the default docking layout, an XML resource embedded in the executing assembly, and
 * returns its text. The text is read once, the first time DefaultDockingLayout is read on an
 * instance, and cached after that. Instance is a single shared accessor that is created when the
 * type is initialized.
 */
using System;
using System.IO;
using System.Reflection;

namespace CitationEditor
{
    public class EmbeddedResourceAccessor
    {
        /// <summary>
        /// docking layout for this application
        /// </summary>
        public string DefaultDockingLayout { get { return defaultDockingLayout.Value; } }
        /// <summary>
        /// A Lazy built with only a delegate is thread-safe by default, so concurrent first reads
        /// still load the resource only once per instance.
        /// </summary>
        private Lazy<string> defaultDockingLayout = new Lazy<string>(LoadDefaultDockingLayout);
        private static string LoadDefaultDockingLayout()
        {
            using (Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream("CitationEditor.Resources.Layouts.Default.xml"))
            {
                if (stream != null)
                {
                    using (StreamReader reader = new StreamReader(stream))
                    {
                        return reader.ReadToEnd();
                    }
                }
                else
                {
                    // A missing resource is not treated as an error: the property returns null,
                    // and that null is cached like any other result.
                    return null;
                }
            }
        }

        #region singleton pattern 
        private static readonly Lazy<EmbeddedResourceAccessor> instance = new Lazy<EmbeddedResourceAccessor>();
        public static EmbeddedResourceAccessor Instance = instance.Value;
        #endregion
    }
}
