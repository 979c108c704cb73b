/*
 * Keeps the given container for this assembly and registers the event aggregator on it;
 * DependencyContainer is null until Initialize runs.
 */
using SolreTro.DependencyInjection;
using SolreTro.Messaging;
using Unity.Lifetime;

namespace SolreTro.DataTypes.ViewModel;

public static class DependencyContainerBootstrapper
{
    internal static IDependencyContainer DependencyContainer { get; private set; }

    public static void Initialize(IDependencyContainer dependencyContainer)
    {
        DependencyContainer = dependencyContainer;

        // The container-controlled lifetime makes each IEventAggregator resolve to one shared
        // EventAggregator.
        dependencyContainer.RegisterType<IEventAggregator, EventAggregator>(new ContainerControlledLifetimeManager());
    }
}
