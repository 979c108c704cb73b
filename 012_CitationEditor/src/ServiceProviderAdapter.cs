/*
 * Adapts IDependencyContainer to the standard IServiceProvider, so services registered in the
 * container can be requested through GetService.
 */
using System;
using SolreTro.DependencyInjection;

namespace CitationEditor
{
    public class ServiceProviderAdapter : IServiceProvider
    {
        private readonly IDependencyContainer dependencyContainer;

        public ServiceProviderAdapter(IDependencyContainer dependencyContainer)
        {
            this.dependencyContainer = dependencyContainer ?? throw new ArgumentNullException(nameof(dependencyContainer));
        }

        public object GetService(Type serviceType)
        {
            // Any exception thrown by Resolve is swallowed, and GetService returns null instead.
            try
            {
                return dependencyContainer.Resolve(serviceType);
            }
            catch
            {
                return null;
            }
        }
    }
}
