/*
 * Stores the container passed to Initialize in an internal static property; it stays null until
 * then, and a later call replaces it.
 */
using SolreTro.DependencyInjection;

namespace SolreTro.Windows.Documents
{
    public static class DependencyContainerBootstrapper
    {
        internal static IDependencyContainer DependencyContainer { get; private set; }

        public static void Initialize(IDependencyContainer dependencyContainer)
        {
            DependencyContainer = dependencyContainer;
        }
    }
}
