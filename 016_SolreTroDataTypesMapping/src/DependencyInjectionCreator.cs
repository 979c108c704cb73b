using Microsoft.Extensions.DependencyInjection;
using System;

namespace SolreTro.DataTypes.Mapping
{
    /// <summary>
    /// Utility for creating instances with fallback to activator-based construction.
    /// </summary>
    /// <remarks>
    /// Attempts to resolve the requested type from <see cref="IServiceProvider"/>;
    /// if not registered, creates an instance using constructor injection via
    /// <see cref="ActivatorUtilities"/>.
    /// </remarks>
    public static class DependencyInjectionCreator
    {
        /// <summary>
        /// Resolves an instance from the service provider, or creates one using
        /// <see cref="ActivatorUtilities"/> when it is not registered.
        /// </summary>
        /// <param name="services">The service provider to resolve from.</param>
        /// <param name="type">The type to instantiate.</param>
        /// <returns>An object of type <paramref name="type"/>.</returns>
        public static object WithActivatorUtilitiesFallback(
            IServiceProvider services,
            Type type)
        {
            // GetService returns null for unregistered types rather than throwing, which is what
            // makes the fallback below reachable.
            var result = services.GetService(type);

            if (result is null)
            {
                // ActivatorUtilities fills constructor parameters from the provider; it throws if
                // a required parameter cannot be resolved, so the fallback can still fail.
                result = ActivatorUtilities.CreateInstance(services, type);
            }


            return result;
        }
    }

}
