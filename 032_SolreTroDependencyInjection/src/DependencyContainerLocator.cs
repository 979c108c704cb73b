/*
 * Holds an IServiceProvider and offers a process-wide default locator through the static Instance
 * property. That property can be assigned while it is null; any assignment after a non-null value
 * throws InvalidOperationException.
 */
using SolreTro.DependencyInjection.Properties;

namespace SolreTro.DependencyInjection
{
    public class DependencyContainerLocator
    {
        private readonly IServiceProvider serviceProvider;
        private static DependencyContainerLocator defaultDependencyContainerLocator;

        public DependencyContainerLocator(IServiceProvider serviceProvider)
        {
            this.serviceProvider = serviceProvider ?? throw new ArgumentNullException(nameof(serviceProvider));
        }

        public static DependencyContainerLocator Instance
        {
            get { return defaultDependencyContainerLocator; }
            set
            {
                // Assigning null while the property is unset leaves it unset, so a later non-null
                // assignment still succeeds.
                if (defaultDependencyContainerLocator != null)
                {
                    throw new InvalidOperationException(Resources.DependencyContainerLocatorAlreadySet);
                }
                defaultDependencyContainerLocator = value;
            }
        }

        public IServiceProvider Services => serviceProvider;
    }
}
