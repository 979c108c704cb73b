using System;
using SolreTro.DependencyInjection;

namespace CitationEditor.Services
{
    /// <summary>
    /// Wraps the dependency container as a service provider for static methods.
    /// </summary>
    public class ServiceProviderWrapper : IServiceProvider
    {
        private readonly IDependencyContainer container;

        public ServiceProviderWrapper(IDependencyContainer container)
        {
            this.container = container ?? throw new ArgumentNullException(nameof(container));
        }

        public object GetService(Type serviceType)
        {
            // Resolution failures and null results follow the container's own behaviour, not the
            // IServiceProvider convention.
            return container.Resolve(serviceType);
        }
    }
}
