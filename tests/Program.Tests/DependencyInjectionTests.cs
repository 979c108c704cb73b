/*
 * Tests the container wrapper, the generic provider and registrar built on
 * Microsoft.Extensions.DependencyInjection, and the process-wide locator. Greeting depends on
 * IGreeter, so constructor injection can be observed. Scope handling is checked with scope
 * validation switched on.
 */
using System;
using Microsoft.Extensions.DependencyInjection;
using SolreTro.DependencyInjection;
using Unity.Lifetime;
using Xunit;

namespace Program.Tests
{
    public class DependencyInjectionTests
    {
        public interface IGreeter { string Name { get; } }

        public class Greeter : IGreeter { public string Name => "greeter"; }

        public class Greeting
        {
            public Greeting(IGreeter greeter) { Greeter = greeter; }
            public IGreeter Greeter { get; }
        }

        [Fact]
        public void DependencyContainer_RegistersAndResolvesAsTheBootstrapperDoes()
        {
            var container = new DependencyContainer();
            var instance = new Greeter();

            // Both registrations use a container-controlled lifetime, so each resolves to one
            // shared instance, including Greeting.
            container.RegisterInstance(typeof(IGreeter), instance, new ContainerControlledLifetimeManager());
            container.RegisterType<Greeting, Greeting>(new ContainerControlledLifetimeManager());

            Assert.True(container.IsRegistered<IGreeter>());
            Assert.Same(instance, container.Resolve<IGreeter>());
            Assert.Same(instance, container.Resolve<Greeting>().Greeter);
            // The generic and the Type overloads must return that same shared Greeting.
            Assert.Same(container.Resolve<Greeting>(), container.Resolve(typeof(Greeting)));
        }

        [Fact]
        public void DependencyContainer_UnregisteredTypes()
        {
            var container = new DependencyContainer();

            // The unnamed generic Resolve returns null for an unregistered type, while the Type
            // overload and a named lookup throw, and an empty name is rejected as a null argument.
            Assert.Null(container.Resolve<IGreeter>());
            Assert.Throws<InvalidOperationException>(() => container.Resolve(typeof(IGreeter)));
            Assert.Throws<InvalidOperationException>(() => container.Resolve<IGreeter>("named"));
            Assert.Throws<ArgumentNullException>(() => container.Resolve<IGreeter>(string.Empty));
        }

        [Fact]
        public void GenericProviderAndRegistrar_CreateThroughTheServiceProvider()
        {
            var services = new ServiceCollection();
            // Each Create call on this provider is expected to make a new Greeter.
            services.AddTransientGenericProvider<IGreeter, Greeter>();
            services.AddSingleton(typeof(IGenericRegistrar<>), typeof(GenericRegistrar<>));
            var provider = services.BuildServiceProvider();

            var greeterProvider = provider.GetRequiredService<IGenericProvider<IGreeter>>();
            Assert.IsType<Greeter>(greeterProvider.Create());
            Assert.NotSame(greeterProvider.Create(), greeterProvider.Create());
            // An unknown name yields null rather than throwing.
            Assert.Null(greeterProvider.Create("unknown"));

            var registrar = provider.GetRequiredService<IGenericRegistrar<object>>();
            registrar.Register(typeof(Greeting), "greeting");
            // The Greeter inside shows that the registrar fills constructor arguments from the
            // service provider.
            Assert.IsType<Greeter>(((Greeting)registrar.Create("greeting")).Greeter);
            Assert.Null(registrar.Create("missing"));
        }

        [Fact]
        public void GenericProvider_ResolvedInAScope_CreatesFromThatScope()
        {
            var services = new ServiceCollection();
            services.AddScoped<IGreeter, Greeter>();
            services.AddTransientGenericProvider<Greeting>();
            // With validateScopes on, resolving a scoped service from the root throws, so the
            // provider must use the scope it came from.
            using var root = services.BuildServiceProvider(validateScopes: true);
            using var scope = root.CreateScope();

            var greeting = scope.ServiceProvider.GetRequiredService<IGenericProvider<Greeting>>().Create();
            // The Greeting must hold the scope's own IGreeter instance.
            Assert.Same(scope.ServiceProvider.GetRequiredService<IGreeter>(), greeting.Greeter);
        }

        [Fact]
        public void DependencyContainerLocator_CanBeSetOnlyOnce()
        {
            var provider = new ServiceCollection().BuildServiceProvider();
            // The locator is static and may already have been set elsewhere in the test process,
            // so it is set only when empty; either way the next assignment must fail.
            if (DependencyContainerLocator.Instance == null)
            {
                DependencyContainerLocator.Instance = new DependencyContainerLocator(provider);
            }

            var exception = Assert.Throws<InvalidOperationException>(
                () => DependencyContainerLocator.Instance = new DependencyContainerLocator(provider));
            Assert.Equal("The DependencyContainerLocator has already been set.", exception.Message);
        }
    }
}
