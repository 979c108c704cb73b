using System;
using System.IO;
using System.Reflection;

namespace SolreTro.Reflection
{
    public static class AssemblyExtensions
    {
        /// <summary>
        /// Reads an embedded resource of the assembly by its full manifest name. Null when the
        /// assembly holds no resource of that name.
        /// </summary>
        public static byte[] GetResourceBytes(this Assembly assembly, string resourceName)
        {
            if (assembly == null)
            {
                throw new ArgumentNullException(nameof(assembly));
            }

            using (var stream = assembly.GetManifestResourceStream(resourceName))
            {
                if (stream == null)
                {
                    return null;
                }

                using (var memoryStream = new MemoryStream())
                {
                    stream.CopyTo(memoryStream);
                    return memoryStream.ToArray();
                }
            }
        }
    }
}
