using System;
using System.IO;

namespace CitationEditor.Contexts
{
    public class ApplicationContext : IApplicationContext
    {
        public static IApplicationContext Instance => lazyInstance.Value;

        /// <summary>
        /// Built fresh on each read; e.g. %LOCALAPPDATA%\solreTro\in8Cite. The folder is not
        /// created here.
        /// </summary>
        public String LocalUserAppDataFolder => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), CompanyName, ApplicationName);

        public String CompanyName { get; } = "solreTro";

        public String ApplicationName { get; } = "in8Cite";

        /// <summary>
        /// Lazy gives one thread-safe instance, built on first use of Instance.
        /// </summary>
        private static readonly Lazy<ApplicationContext> lazyInstance = new();

        public ApplicationContext()
        {
        }
    }
}
