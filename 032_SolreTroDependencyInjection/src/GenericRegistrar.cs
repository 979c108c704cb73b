/*
 * Maps names to types in a concurrent dictionary and builds instances on demand from the stored
 * IServiceProvider. If the provider has a registered service of that type it is used; otherwise
 * the type is constructed, with its constructor dependencies resolved from the provider.
 */
using System.Collections.Concurrent;
using System.Collections.ObjectModel;
using Microsoft.Extensions.DependencyInjection;

namespace SolreTro.DependencyInjection
{
    public class GenericRegistrar<TType> : IGenericRegistrar<TType>
    {
        private readonly IServiceProvider serviceProvider;
        private readonly ConcurrentDictionary<string, Type> registry = new ConcurrentDictionary<string, Type>();

        public GenericRegistrar(IServiceProvider serviceProvider)
        {
            this.serviceProvider = serviceProvider ?? throw new ArgumentNullException(nameof(serviceProvider));
        }

        public IReadOnlyCollection<string> AllRegistrations => new ReadOnlyDictionary<string, Type>(registry).Keys;

        public void Register(Type type, string name)
        {
            if (type == null)
            {
                throw new ArgumentNullException(nameof(type));
            }

            // Registering a name again replaces its type; a null name makes the dictionary throw
            // ArgumentNullException.
            _ = registry.AddOrUpdate(name, type, (key, currentValue) => type);
        }

        public TType Create(string name)
        {
            // An unknown name returns default (null for reference types); the cast throws if the
            // built object is not a TType.
            return registry.TryGetValue(name, out var type)
                ? (TType)ActivatorUtilities.GetServiceOrCreateInstance(serviceProvider, type)
                : default;
        }
    }
}
