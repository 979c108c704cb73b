/*
 * Lets consumers inject IGenericProvider<TService> and create service instances on demand. The
 * provider is always registered as transient. The delegates it receives capture the
 * IServiceProvider that resolved them, so instances come from that provider. The Required variants
 * use lookups that throw when a service is missing, while the other variants return null. The
 * keyed delegate searches keyed registrations, which none of these methods add, so a name resolves
 * only when keyed TService services are registered elsewhere.
 */
using Microsoft.Extensions.DependencyInjection;

namespace SolreTro.DependencyInjection
{
    /// <summary>
    /// Each method registers the service, then Func&lt;TService&gt; and Func&lt;string,
    /// TService&gt; factories with the service's lifetime, then a transient IGenericProvider&lt;TService&gt; built from those
    /// two delegates.
    /// </summary>
    public static class IServiceCollectionExtensions
    {
        /// <summary>
        /// Calling any of these methods twice for one TService adds duplicate descriptors;
        /// single-service resolution takes the last one, so the latest call wins.
        /// </summary>
        public static void AddTransientGenericProvider<TService>(this IServiceCollection serviceCollection)
            where TService : class
        {
            // Implementation already registered as transient.
            serviceCollection.AddTransient<TService>();

            // x is the provider resolving this delegate, so every call goes back to that provider;
            // GetService returns null when TService is missing.
            serviceCollection.AddTransient(x => new Func<TService>(() => x.GetService<TService>()));
            // Looks up a keyed TService registration by name; when no such key exists the result
            // is null.
            serviceCollection.AddTransient(x => new Func<string, TService>((name) => x.GetKeyedService<TService>(name)));
            // GenericProvider's constructor takes both Func registrations above, so resolving the
            // provider throws if either one is absent.
            serviceCollection.AddTransient<IGenericProvider<TService>, GenericProvider<TService>>();
        }

        /// <summary>
        /// Asking for TService builds Timplementation, so both delegates return Timplementation
        /// instances typed as TService.
        /// </summary>
        public static void AddTransientGenericProvider<TService, Timplementation>(this IServiceCollection serviceCollection)
            where TService : class
            where Timplementation : class, TService
        {
            // Implementation already registered as transient.
            serviceCollection.AddTransient<TService, Timplementation>();

            serviceCollection.AddTransient(x => new Func<TService>(() => x.GetService<TService>()));
            serviceCollection.AddTransient(x => new Func<string, TService>((name) => x.GetKeyedService<TService>(name)));
            serviceCollection.AddTransient<IGenericProvider<TService>, GenericProvider<TService>>();
        }

        /// <summary>
        /// The factory runs on every request, because the registration is transient.
        /// </summary>
        public static void AddTransientGenericProvider<TService>(this IServiceCollection serviceCollection, Func<IServiceProvider, TService> implementationFactory)
            where TService : class
        {
            // Implementation already registered as transient.
            serviceCollection.AddTransient(implementationFactory);

            serviceCollection.AddTransient(x => new Func<TService>(() => x.GetService<TService>()));
            serviceCollection.AddTransient(x => new Func<string, TService>((name) => x.GetKeyedService<TService>(name)));
            serviceCollection.AddTransient<IGenericProvider<TService>, GenericProvider<TService>>();
        }

        /// <summary>
        /// The factory's Timplementation result is served for each transient request of TService.
        /// </summary>
        public static void AddTransientGenericProvider<TService, Timplementation>(this IServiceCollection serviceCollection, Func<IServiceProvider, Timplementation> implementationFactory)
            where TService : class
            where Timplementation : class, TService
        {
            // Implementation already registered as transient.
            serviceCollection.AddTransient<TService, Timplementation>(implementationFactory);

            serviceCollection.AddTransient(x => new Func<TService>(() => x.GetService<TService>()));
            serviceCollection.AddTransient(x => new Func<string, TService>((name) => x.GetKeyedService<TService>(name)));
            serviceCollection.AddTransient<IGenericProvider<TService>, GenericProvider<TService>>();
        }

        /// <summary>
        /// GetRequiredService throws InvalidOperationException when TService cannot be resolved,
        /// instead of returning null.
        /// </summary>
        public static void AddRequiredTransientGenericProvider<TService>(this IServiceCollection serviceCollection)
            where TService : class
        {
            // Implementation already registered as transient.
            serviceCollection.AddTransient<TService>();

            serviceCollection.AddTransient(x => new Func<TService>(() => x.GetRequiredService<TService>()));
            // GetRequiredKeyedService throws when no keyed TService matches the name.
            serviceCollection.AddTransient(x => new Func<string, TService>((name) => x.GetRequiredKeyedService<TService>(name)));
            serviceCollection.AddTransient<IGenericProvider<TService>, GenericProvider<TService>>();
        }

        public static void AddRequiredTransientGenericProvider<TService, Timplementation>(this IServiceCollection serviceCollection)
            where TService : class
            where Timplementation : class, TService
        {
            // Implementation already registered as transient.
            serviceCollection.AddTransient<TService, Timplementation>();

            // Same required lookups as above, with Timplementation served for TService.
            serviceCollection.AddTransient(x => new Func<TService>(() => x.GetRequiredService<TService>()));
            serviceCollection.AddTransient(x => new Func<string, TService>((name) => x.GetRequiredKeyedService<TService>(name)));
            serviceCollection.AddTransient<IGenericProvider<TService>, GenericProvider<TService>>();
        }

        public static void AddRequiredTransientGenericProvider<TService>(this IServiceCollection serviceCollection, Func<IServiceProvider, TService> implementationFactory)
            where TService : class
        {
            // Implementation already registered as transient.
            serviceCollection.AddTransient(implementationFactory);

            // The factory still runs on each request; a missing registration makes these delegates
            // throw.
            serviceCollection.AddTransient(x => new Func<TService>(() => x.GetRequiredService<TService>()));
            serviceCollection.AddTransient(x => new Func<string, TService>((name) => x.GetRequiredKeyedService<TService>(name)));
            serviceCollection.AddTransient<IGenericProvider<TService>, GenericProvider<TService>>();
        }

        public static void AddRequiredTransientGenericProvider<TService, Timplementation>(this IServiceCollection serviceCollection, Func<IServiceProvider, Timplementation> implementationFactory)
            where TService : class
            where Timplementation : class, TService
        {
            // Implementation already registered as transient.
            serviceCollection.AddTransient<TService, Timplementation>(implementationFactory);

            // Combines a transient Timplementation factory with the throwing lookups.
            serviceCollection.AddTransient(x => new Func<TService>(() => x.GetRequiredService<TService>()));
            serviceCollection.AddTransient(x => new Func<string, TService>((name) => x.GetRequiredKeyedService<TService>(name)));
            serviceCollection.AddTransient<IGenericProvider<TService>, GenericProvider<TService>>();
        }

        /// <summary>
        /// TService becomes one shared instance. The delegates are singletons too, so x is the root
        /// provider and they resolve from it even when the provider is requested inside a scope.
        /// </summary>
        public static void AddSingletonGenericProvider<TService>(this IServiceCollection serviceCollection)
            where TService : class
        {
            serviceCollection.AddSingleton<TService>();

            serviceCollection.AddSingleton(x => new Func<TService>(() => x.GetService<TService>()));
            serviceCollection.AddSingleton(x => new Func<string, TService>((name) => x.GetKeyedService<TService>(name)));
            // Each transient provider is handed the same singleton delegates, so every provider
            // returns the same TService instance.
            serviceCollection.AddTransient<IGenericProvider<TService>, GenericProvider<TService>>();
        }

        public static void AddSingletonGenericProvider<TService, Timplementation>(this IServiceCollection serviceCollection)
            where TService : class
            where Timplementation : class, TService
        {
            serviceCollection.AddSingleton<TService, Timplementation>();

            serviceCollection.AddSingleton(x => new Func<TService>(() => x.GetService<TService>()));
            serviceCollection.AddSingleton(x => new Func<string, TService>((name) => x.GetKeyedService<TService>(name)));
            serviceCollection.AddTransient<IGenericProvider<TService>, GenericProvider<TService>>();
        }

        /// <summary>
        /// Unlike the other singleton overloads, this one registers Required lookups, so a missing
        /// service throws instead of returning null.
        /// </summary>
        public static void AddSingletonGenericProvider<TService>(this IServiceCollection serviceCollection, Func<IServiceProvider, TService> implementationFactory)
            where TService : class
        {
            serviceCollection.AddSingleton(implementationFactory);

            serviceCollection.AddSingleton(x => new Func<TService>(() => x.GetRequiredService<TService>()));
            serviceCollection.AddSingleton(x => new Func<string, TService>((name) => x.GetRequiredKeyedService<TService>(name)));
            serviceCollection.AddTransient<IGenericProvider<TService>, GenericProvider<TService>>();
        }

        public static void AddSingletonGenericProvider<TService, Timplementation>(this IServiceCollection serviceCollection, Func<IServiceProvider, Timplementation> implementationFactory)
            where TService : class
            where Timplementation : class, TService
        {
            // The first object the factory produces is kept as the TService singleton; later
            // requests reuse it.
            serviceCollection.AddSingleton<TService, Timplementation>(implementationFactory);

            serviceCollection.AddSingleton(x => new Func<TService>(() => x.GetService<TService>()));
            serviceCollection.AddSingleton(x => new Func<string, TService>((name) => x.GetKeyedService<TService>(name)));
            serviceCollection.AddTransient<IGenericProvider<TService>, GenericProvider<TService>>();
        }
    }
}
