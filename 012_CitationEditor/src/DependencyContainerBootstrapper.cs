/*
 * Builds the application's dependency container at startup and publishes it through a static
 * property, which reads null until Initialize assigns it. A few core instances go in first: the
 * event aggregator, the link builder and the JSON type-info resolver, each checked by asking
 * IsRegistered and then resolving it. The same container is then handed to the library and UI
 * module bootstrappers in a fixed order. After them come the mapper routes, service shims, Word
 * environment storage, service-provider bridge, logging, report-load utilities, licensing and AI
 * provider registrations. Failures in core registrations are traced and thrown as
 * InvalidOperationException to stop startup, while failures in the licensing and AI-provider
 * helpers are absorbed and leave those services partly or wholly unregistered.
 */
using Obnonor.UIModule;
using Obnonor.UIModule.ViewModels;
using SolreTro.AI.Framework;
using SolreTro.Api.ServiceDefinitions;
using SolreTro.DataTypes;
using SolreTro.DataTypes.Mapping;
using SolreTro.DependencyInjection;
using SolreTro.Licensing;
using SolreTro.Messaging;
using SolreTro.Spelling;
using SolreTro.Windows.Diagnostics;
using SolreTro.Windows.Reporting.CitationReport;
using CitationEditor.Licensing;
using CitationEditor.Mapping;
using CitationEditor.Services;
using CitationEditor.ServiceShims;
using Microsoft.Extensions.Logging;
using System;
using System.IO;
using System.Text.Json.Serialization.Metadata;
using Unity.Lifetime;

namespace CitationEditor
{
    /// <summary>
    /// All state is the one container in DependencyContainer, and every registration happens in
    /// Initialize or in the two private helpers it calls.
    /// </summary>
    public static class DependencyContainerBootstrapper
    {
        /// <summary>
        /// Assigned right after the container is created, before any registration can throw, so
        /// even a failed startup leaves the partly filled container reachable here. A second call
        /// to Initialize would replace it with a new, empty container.
        /// </summary>
        internal static IDependencyContainer DependencyContainer { get; private set; }

        /// <summary>
        /// Runs top to bottom with no return value, and order matters. The early block and the
        /// module bootstrappers must see the core instances, and RegisterAIProviders resolves the
        /// registry registered just before it. Exceptions from the module bootstrappers pass
        /// straight out, while failed core registration checks trace an error and throw
        /// InvalidOperationException.
        /// </summary>
        public static void Initialize()
        {
            // A single stopwatch covers the whole call, and each trace line below reports
            // ElapsedMilliseconds from here. The gap between a Before line and its After line is
            // the cost of that step; for example, Before at 120 ms and After at 480 ms means that
            // bootstrapper took about 360 ms.
            var initStopwatch = System.Diagnostics.Stopwatch.StartNew();
            StartupTracing.TraceSource.TraceEventAsync(System.Diagnostics.TraceEventType.Verbose, 0, $"DependencyContainerBootstrapper.Initialize() start: {initStopwatch.ElapsedMilliseconds} ms");

            // CRITICAL: Register minimal dependencies FIRST before any other bootstrapper initialization
            // This ensures IEventAggregator is available immediately, even if other bootstrapper inits fail
            StartupTracing.TraceSource.TraceEventAsync(System.Diagnostics.TraceEventType.Verbose, 0, $"Before DependencyContainer creation: {initStopwatch.ElapsedMilliseconds} ms");
            // The concrete container type is kept in a local because RegisterLicensingServices and
            // RegisterAIProviders take that type rather than the interface type stored in the
            // property.
            var container = new SolreTro.DependencyInjection.DependencyContainer();
            DependencyContainer = container;
            // The view model base resolves its event aggregator from the container it is handed
            // here; the early IEventAggregator instance below replaces the type registered here.
            SolreTro.DataTypes.ViewModel.DependencyContainerBootstrapper.Initialize(container);
            StartupTracing.TraceSource.TraceEventAsync(System.Diagnostics.TraceEventType.Verbose, 0, $"After DependencyContainer creation: {initStopwatch.ElapsedMilliseconds} ms");

            // Register IEventAggregator as EARLY as possible - before any other bootstrapper initialization
            // This ensures it's available even if Windows.DependencyContainerBootstrapper or UIModule.DependencyContainerBootstrapper fail
            StartupTracing.TraceSource.TraceEventAsync(System.Diagnostics.TraceEventType.Verbose, 0, $"Before early service registrations: {initStopwatch.ElapsedMilliseconds} ms");
            // Any exception inside this block is traced with its stack and rethrown, including the
            // InvalidOperationException thrown by the checks. A failed event aggregator or link
            // builder registration therefore ends Initialize before any module bootstrapper runs.
            // The JSON resolver step has its own catch, so its failures never reach this one.
            try
            {
                var earlyEventAggregator = new EventAggregator();
                // Registered as an already built instance with a container-controlled lifetime, so
                // every Resolve of IEventAggregator from this container returns this same object.
                container.RegisterInstance(typeof(IEventAggregator), earlyEventAggregator, new Unity.Lifetime.ContainerControlledLifetimeManager());

                // Verify the registration
                if (!container.IsRegistered<IEventAggregator>())
                {
                    StartupTracing.TraceSource.TraceEventAsync(System.Diagnostics.TraceEventType.Error, 0, "Early IEventAggregator registration failed: IsRegistered returned false");
                    throw new InvalidOperationException("Early IEventAggregator registration failed: IsRegistered returned false");
                }

                // A trial Resolve backs up the IsRegistered answer by actually producing the
                // instance. A null result or an exception both end in the outer catch and stop
                // startup.
                var testResolution = container.Resolve<IEventAggregator>();
                if (testResolution == null)
                {
                    StartupTracing.TraceSource.TraceEventAsync(System.Diagnostics.TraceEventType.Error, 0, "Early IEventAggregator registration failed: Resolve returned null");
                    throw new InvalidOperationException("Early IEventAggregator registration failed: Resolve returned null");
                }
                StartupTracing.TraceSource.TraceEventAsync(System.Diagnostics.TraceEventType.Verbose, 0, $"Early IEventAggregator registered successfully (type: {testResolution.GetType().FullName}): {initStopwatch.ElapsedMilliseconds} ms");

                // Register LinkBuilder as an instance early
                var linkBuilder = new LinkBuilder();
                // Follows the same pattern as the event aggregator: one shared link builder
                // instance, then an IsRegistered check and a trial Resolve that throw on failure.
                container.RegisterInstance(typeof(ILinkBuilder), linkBuilder, new Unity.Lifetime.ContainerControlledLifetimeManager());

                // Verify the registration
                if (!container.IsRegistered<ILinkBuilder>())
                {
                    StartupTracing.TraceSource.TraceEventAsync(System.Diagnostics.TraceEventType.Error, 0, "Early ILinkBuilder registration failed: IsRegistered returned false");
                    throw new InvalidOperationException("Early ILinkBuilder registration failed: IsRegistered returned false");
                }

                var testLinkBuilderResolution = container.Resolve<ILinkBuilder>();
                if (testLinkBuilderResolution == null)
                {
                    StartupTracing.TraceSource.TraceEventAsync(System.Diagnostics.TraceEventType.Error, 0, "Early ILinkBuilder registration failed: Resolve returned null");
                    throw new InvalidOperationException("Early ILinkBuilder registration failed: Resolve returned null");
                }
                StartupTracing.TraceSource.TraceEventAsync(System.Diagnostics.TraceEventType.Verbose, 0, $"Early ILinkBuilder registered successfully (type: {testLinkBuilderResolution.GetType().FullName}): {initStopwatch.ElapsedMilliseconds} ms");

                // Ensure IJsonTypeInfoResolver is registered as early as possible BEFORE bootstrapper initializations
                // This prevents Unknown type errors if DocumentProcessing.Bootstrapper or other initializations fail
                try
                {
                    // Activator needs a public parameterless constructor and throws if there is
                    // none. The as-cast yields null if the created object is not an
                    // IJsonTypeInfoResolver, which takes the warning branch instead of
                    // registering.
                    var resolverInstance = Activator.CreateInstance(typeof(DtoJsonTypeInfoResolver)) as IJsonTypeInfoResolver;
                    if (resolverInstance != null)
                    {
                        container.RegisterInstance(typeof(IJsonTypeInfoResolver), resolverInstance, new ContainerControlledLifetimeManager());

                        // Verify the registration
                        if (!container.IsRegistered<IJsonTypeInfoResolver>())
                        {
                            // These InvalidOperationExceptions are caught by the inner catch
                            // below, not by the outer one. A failed resolver check therefore only
                            // logs a warning and leaves the job to the retry after the module
                            // bootstrappers.
                            StartupTracing.TraceSource.TraceEventAsync(System.Diagnostics.TraceEventType.Error, 0, "Early IJsonTypeInfoResolver registration failed: IsRegistered returned false");
                            throw new InvalidOperationException("Early IJsonTypeInfoResolver registration failed: IsRegistered returned false");
                        }

                        var testResolverResolution = container.Resolve<IJsonTypeInfoResolver>();
                        if (testResolverResolution == null)
                        {
                            StartupTracing.TraceSource.TraceEventAsync(System.Diagnostics.TraceEventType.Error, 0, "Early IJsonTypeInfoResolver registration failed: Resolve returned null");
                            throw new InvalidOperationException("Early IJsonTypeInfoResolver registration failed: Resolve returned null");
                        }
                        StartupTracing.TraceSource.TraceEventAsync(System.Diagnostics.TraceEventType.Verbose, 0, $"Early IJsonTypeInfoResolver registered successfully (type: {testResolverResolution.GetType().FullName}): {initStopwatch.ElapsedMilliseconds} ms");
                    }
                    else
                    {
                        // Nothing is registered on this path; the IsRegistered check after the AI
                        // request handler registration finds the resolver missing and tries again.
                        StartupTracing.TraceSource.TraceEventAsync(System.Diagnostics.TraceEventType.Warning, 0, "Failed to create DtoJsonTypeInfoResolver instance. Will try RegisterType later.");
                    }
                }
                catch (Exception ex)
                {
                    // The exception is traced as a warning only and startup continues. If the
                    // resolver is still unregistered later, the second attempt below treats any
                    // failure as fatal.
                    StartupTracing.TraceSource.TraceEventAsync(System.Diagnostics.TraceEventType.Warning, 0, $"Exception during early IJsonTypeInfoResolver registration: {ex.GetType().Name} - {ex.Message}. Will try RegisterType later.");
                    // Continue - will try RegisterType method later
                }
            }
            catch (Exception ex)
            {
                StartupTracing.TraceSource.TraceEventAsync(System.Diagnostics.TraceEventType.Error, 0, $"Exception during early service registrations: {ex.GetType().Name} - {ex.Message}\nStack: {ex.StackTrace}");
                throw;
            }

            StartupTracing.TraceSource.TraceEventAsync(System.Diagnostics.TraceEventType.Verbose, 0, $"Before DocumentProcessing.Bootstrapper.Initialize: {initStopwatch.ElapsedMilliseconds} ms");
            // Takes no container argument, unlike the four module bootstrappers after it, and runs
            // only once the early instances are registered.
            SolreTro.DocumentProcessing.Bootstrapper.Initialize();
            StartupTracing.TraceSource.TraceEventAsync(System.Diagnostics.TraceEventType.Verbose, 0, $"After DocumentProcessing.Bootstrapper.Initialize: {initStopwatch.ElapsedMilliseconds} ms");

            StartupTracing.TraceSource.TraceEventAsync(System.Diagnostics.TraceEventType.Verbose, 0, $"Before Windows.DependencyContainerBootstrapper.Initialize: {initStopwatch.ElapsedMilliseconds} ms");
            // Each module bootstrapper receives this same container, and none of the calls is
            // wrapped in a try block here. An exception from any of them leaves Initialize, and
            // every later registration in this method is skipped.
            SolreTro.Windows.DependencyContainerBootstrapper.Initialize(container);
            StartupTracing.TraceSource.TraceEventAsync(System.Diagnostics.TraceEventType.Verbose, 0, $"After Windows.DependencyContainerBootstrapper.Initialize: {initStopwatch.ElapsedMilliseconds} ms");

            StartupTracing.TraceSource.TraceEventAsync(System.Diagnostics.TraceEventType.Verbose, 0, $"Before Documents.DependencyContainerBootstrapper.Initialize: {initStopwatch.ElapsedMilliseconds} ms");
            SolreTro.Windows.Documents.DependencyContainerBootstrapper.Initialize(container);
            StartupTracing.TraceSource.TraceEventAsync(System.Diagnostics.TraceEventType.Verbose, 0, $"After Documents.DependencyContainerBootstrapper.Initialize: {initStopwatch.ElapsedMilliseconds} ms");

            StartupTracing.TraceSource.TraceEventAsync(System.Diagnostics.TraceEventType.Verbose, 0, $"Before UIModule.DependencyContainerBootstrapper.Initialize: {initStopwatch.ElapsedMilliseconds} ms");
            Obnonor.UIModule.DependencyContainerBootstrapper.Initialize(container);
            StartupTracing.TraceSource.TraceEventAsync(System.Diagnostics.TraceEventType.Verbose, 0, $"After UIModule.DependencyContainerBootstrapper.Initialize: {initStopwatch.ElapsedMilliseconds} ms");

            StartupTracing.TraceSource.TraceEventAsync(System.Diagnostics.TraceEventType.Verbose, 0, $"Before Reporting.DependencyContainerBootstrapper.Initialize: {initStopwatch.ElapsedMilliseconds} ms");
            SolreTro.Windows.Reporting.DependencyContainerBootstrapper.Initialize(container);
            StartupTracing.TraceSource.TraceEventAsync(System.Diagnostics.TraceEventType.Verbose, 0, $"After Reporting.DependencyContainerBootstrapper.Initialize: {initStopwatch.ElapsedMilliseconds} ms");

            // Register shared Mapper instance used by ViewModels and UI fallbacks
            StartupTracing.TraceSource.TraceEventAsync(System.Diagnostics.TraceEventType.Verbose, 0, $"Before MappingService registration: {initStopwatch.ElapsedMilliseconds} ms");

            // Register the shared Mapper instance directly
            container.RegisterInstance(typeof(IMapper), MapConfiguration.Mapper);

            // The program's AutoMapper mapper: the reporting module's profiles (report and Word) and
            // the investigation mapping's (its dependent parts' view model profiles, then its own),
            // so the person, business and identity maps that report load and settings go through
            // are reached. MappingExtensions.MapTo resolves it from this container before its
            // other strategies.
            container.RegisterInstance(typeof(AutoMapper.IMapper), new AutoMapper.Mapper(new AutoMapper.MapperConfiguration(mapperConfigurationExpression =>
            {
                // The configuration callback runs while the MapperConfiguration is being
                // constructed. An exception from adding any of these profiles is therefore raised
                // here during Initialize, not on the first mapping call.
                SolreTro.Windows.Reporting.Mapping.MapConfiguration.AddProfiles(mapperConfigurationExpression);
                SolreTro.Windows.Word.Mapping.MapConfiguration.AddProfiles(mapperConfigurationExpression);
                SolreTro.ConfigurationPackage.Investigation.ViewModel.Mapping.ViewModelMapperConfiguration.AddDependentProfiles(mapperConfigurationExpression);
                SolreTro.ConfigurationPackage.Investigation.ViewModel.Mapping.ViewModelMapperConfiguration.AddProfiles(mapperConfigurationExpression);
            })), new ContainerControlledLifetimeManager());

            // Register factory functions
            container.RegisterInstance(typeof(Func<IMapper>), new Func<IMapper>(() => MapConfiguration.Mapper));
            // Both factories, like the provider below, ignore any key and read
            // MapConfiguration.Mapper each time they are called. A caller passing "x" and one
            // passing no key get the same mapper. The direct IMapper instance registered above
            // captured the value once, whereas these lambdas would follow a later change to that
            // static property.
            container.RegisterInstance(typeof(Func<string, IMapper>), new Func<string, IMapper>((key) => MapConfiguration.Mapper));

            // Register IGenericProvider<IMapper> directly
            var mapperProvider = new GenericProvider<IMapper>(
                () => MapConfiguration.Mapper,
                (key) => MapConfiguration.Mapper);
            // Registered with an explicit container-controlled lifetime, then checked like the
            // early instances. No catch surrounds these checks, so their InvalidOperationException
            // leaves Initialize directly.
            container.RegisterInstance(typeof(IGenericProvider<IMapper>), mapperProvider, new Unity.Lifetime.ContainerControlledLifetimeManager());

            // Verify the registration
            if (!container.IsRegistered<IGenericProvider<IMapper>>())
            {
                StartupTracing.TraceSource.TraceEventAsync(System.Diagnostics.TraceEventType.Error, 0, "IGenericProvider<SolreTro.DataTypes.Mapping.IMapper> registration failed: IsRegistered returned false");
                throw new InvalidOperationException("IGenericProvider<SolreTro.DataTypes.Mapping.IMapper> registration failed: IsRegistered returned false");
            }

            var testProviderResolution = container.Resolve<IGenericProvider<IMapper>>();
            if (testProviderResolution == null)
            {
                StartupTracing.TraceSource.TraceEventAsync(System.Diagnostics.TraceEventType.Error, 0, "IGenericProvider<SolreTro.DataTypes.Mapping.IMapper> registration failed: Resolve returned null");
                throw new InvalidOperationException("IGenericProvider<SolreTro.DataTypes.Mapping.IMapper> registration failed: Resolve returned null");
            }
            StartupTracing.TraceSource.TraceEventAsync(System.Diagnostics.TraceEventType.Verbose, 0, $"IGenericProvider<SolreTro.DataTypes.Mapping.IMapper> registered successfully: {initStopwatch.ElapsedMilliseconds} ms");
            StartupTracing.TraceSource.TraceEventAsync(System.Diagnostics.TraceEventType.Verbose, 0, $"After MappingService registration: {initStopwatch.ElapsedMilliseconds} ms");

            // Service boundary shims
            StartupTracing.TraceSource.TraceEventAsync(System.Diagnostics.TraceEventType.Verbose, 0, $"Before service shims registration: {initStopwatch.ElapsedMilliseconds} ms");
            // Each service interface is served by a shim held as one shared instance. With a
            // container-controlled lifetime, the shim is constructed on its first Resolve, not at
            // this point.
            container.RegisterType<IBlobService, BlobServiceShim>(new ContainerControlledLifetimeManager());
            container.RegisterType<IProjectService, ProjectServiceShim>(new ContainerControlledLifetimeManager());

            // No lifetime manager is passed for this view model or for the spellchecker below, so
            // unlike the shims they are not registered as container-controlled single instances.
            container.RegisterType<PersonBusinessViewModel, PersonBusinessViewModel>();
            StartupTracing.TraceSource.TraceEventAsync(System.Diagnostics.TraceEventType.Verbose, 0, $"After service shims registration: {initStopwatch.ElapsedMilliseconds} ms");

            container.RegisterType<ISpellchecker, Spellchecker>();

            // Register AI Request Handler Service so it can be resolved from the container
            container.RegisterType<AIRequestHandlerService, AIRequestHandlerService>(new ContainerControlledLifetimeManager());

            // Do final verification of critical dependencies after all registrations
            // IJsonTypeInfoResolver should already be registered (early registration above)
            // But if early registration failed, try RegisterType as fallback
            StartupTracing.TraceSource.TraceEventAsync(System.Diagnostics.TraceEventType.Verbose, 0, $"Before IJsonTypeInfoResolver registration check: {initStopwatch.ElapsedMilliseconds} ms");
            // Second attempt for the JSON resolver, reached only when the early attempt left it
            // unregistered. Here any failure is traced and rethrown, so startup stops instead of
            // continuing without it. For example, if the early Activator call threw, the same call
            // throws again here and Initialize ends.
            if (!container.IsRegistered<IJsonTypeInfoResolver>())
            {
                StartupTracing.TraceSource.TraceEventAsync(System.Diagnostics.TraceEventType.Verbose, 0, $"IJsonTypeInfoResolver not registered yet, attempting registration: {initStopwatch.ElapsedMilliseconds} ms");
                try
                {
                    // Try to register as instance first (more reliable)
                    var resolverInstance = Activator.CreateInstance(typeof(DtoJsonTypeInfoResolver)) as IJsonTypeInfoResolver;
                    // An instance is preferred. The type registration in the else branch lets the
                    // container construct the resolver itself on first Resolve and keep that one
                    // instance from then on.
                    if (resolverInstance != null)
                    {
                        container.RegisterInstance(typeof(IJsonTypeInfoResolver), resolverInstance, new ContainerControlledLifetimeManager());
                        StartupTracing.TraceSource.TraceEventAsync(System.Diagnostics.TraceEventType.Verbose, 0, $"IJsonTypeInfoResolver registered as instance: {initStopwatch.ElapsedMilliseconds} ms");
                    }
                    else
                    {
                        // Fallback to type registration
                        container.RegisterType<IJsonTypeInfoResolver, DtoJsonTypeInfoResolver>(new ContainerControlledLifetimeManager());
                        StartupTracing.TraceSource.TraceEventAsync(System.Diagnostics.TraceEventType.Verbose, 0, $"IJsonTypeInfoResolver registered as type (fallback): {initStopwatch.ElapsedMilliseconds} ms");
                    }

                    // Verify the registration
                    if (!container.IsRegistered<IJsonTypeInfoResolver>())
                    {
                        StartupTracing.TraceSource.TraceEventAsync(System.Diagnostics.TraceEventType.Error, 0, $"IJsonTypeInfoResolver registration failed: IsRegistered returned false");
                        throw new InvalidOperationException("IJsonTypeInfoResolver registration failed: IsRegistered returned false");
                    }

                    // Test resolution to ensure it actually works
                    var testResolution = container.Resolve<IJsonTypeInfoResolver>();
                    if (testResolution == null)
                    {
                        StartupTracing.TraceSource.TraceEventAsync(System.Diagnostics.TraceEventType.Error, 0, $"IJsonTypeInfoResolver registration failed: Resolve returned null");
                        throw new InvalidOperationException("IJsonTypeInfoResolver registration failed: Resolve returned null");
                    }

                    StartupTracing.TraceSource.TraceEventAsync(System.Diagnostics.TraceEventType.Verbose, 0, $"IJsonTypeInfoResolver registered successfully (type: {testResolution.GetType().FullName}): {initStopwatch.ElapsedMilliseconds} ms");
                }
                catch (Exception ex)
                {
                    StartupTracing.TraceSource.TraceEventAsync(System.Diagnostics.TraceEventType.Error, 0, $"Exception during IJsonTypeInfoResolver registration: {ex.GetType().Name} - {ex.Message}\nStack: {ex.StackTrace}");
                    throw; // Re-throw to prevent application from starting without critical dependency
                }
            }
            else
            {
                StartupTracing.TraceSource.TraceEventAsync(System.Diagnostics.TraceEventType.Verbose, 0, $"IJsonTypeInfoResolver already registered, skipping: {initStopwatch.ElapsedMilliseconds} ms");
            }

            StartupTracing.TraceSource.TraceEventAsync(System.Diagnostics.TraceEventType.Verbose, 0, $"Before WordEnvironmentManagerStorage.GetInitializedWordEnvironmentManagerStorage: {initStopwatch.ElapsedMilliseconds} ms");
            WordEnvironmentManagerStorage storage;
            try
            {
                // Called once. Any exception it throws is traced and wrapped in an
                // InvalidOperationException that keeps the original as InnerException, and a null
                // result is rejected below, so nothing after this point sees a missing storage.
                storage = WordEnvironmentManagerStorage.GetInitializedWordEnvironmentManagerStorage();
                StartupTracing.TraceSource.TraceEventAsync(System.Diagnostics.TraceEventType.Verbose, 0, $"After WordEnvironmentManagerStorage.GetInitializedWordEnvironmentManagerStorage: {initStopwatch.ElapsedMilliseconds} ms");
            }
            catch (Exception ex)
            {
                StartupTracing.TraceSource.TraceEventAsync(System.Diagnostics.TraceEventType.Error, 0, $"WordEnvironmentManagerStorage.GetInitializedWordEnvironmentManagerStorage failed: {ex.Message}");
                StartupTracing.TraceSource.TraceEventAsync(System.Diagnostics.TraceEventType.Verbose, 0, $"Exception details: {ex}");
                throw new InvalidOperationException("Failed to initialize WordEnvironmentManagerStorage. This is required for the application to start.", ex);
            }

            if (storage == null)
            {
                StartupTracing.TraceSource.TraceEventAsync(System.Diagnostics.TraceEventType.Error, 0, $"WordEnvironmentManagerStorage.GetInitializedWordEnvironmentManagerStorage returned null");
                throw new InvalidOperationException("WordEnvironmentManagerStorage.GetInitializedWordEnvironmentManagerStorage returned null. This is required for the application to start.");
            }

            StartupTracing.TraceSource.TraceEventAsync(System.Diagnostics.TraceEventType.Verbose, 0, $"Before WordEnvironmentManagerStorage registration: {initStopwatch.ElapsedMilliseconds} ms");

            // Register the interface explicitly before the concrete class - use try-catch to catch any exceptions
            try
            {
                // The same storage object goes in under both the interface and the concrete class,
                // so code resolving either type gets one shared instance.
                container.RegisterInstance(typeof(IWordEnvironmentManagerStorage), storage, new ContainerControlledLifetimeManager());
                container.RegisterInstance(typeof(WordEnvironmentManagerStorage), storage, new ContainerControlledLifetimeManager());
            }
            catch (Exception ex)
            {
                // Registration failures are wrapped in the same way as a failed storage lookup,
                // keeping the original exception as InnerException.
                StartupTracing.TraceSource.TraceEventAsync(System.Diagnostics.TraceEventType.Error, 0, $"WordEnvironmentManagerStorage registration failed with exception: {ex.Message}");
                StartupTracing.TraceSource.TraceEventAsync(System.Diagnostics.TraceEventType.Verbose, 0, $"Exception details: {ex}");
                throw new InvalidOperationException("Failed to register WordEnvironmentManagerStorage in dependency container.", ex);
            }

            // Verify the registration worked
            if (!container.IsRegistered<IWordEnvironmentManagerStorage>())
            {
                StartupTracing.TraceSource.TraceEventAsync(System.Diagnostics.TraceEventType.Error, 0, $"IWordEnvironmentManagerStorage registration failed: IsRegistered returned false");
                throw new InvalidOperationException("IWordEnvironmentManagerStorage registration failed: IsRegistered returned false. The registration call completed but the dependency is not available for resolution.");
            }

            // Test that we can actually resolve it to ensure it's usable
            try
            {
                // This try also catches the InvalidOperationException thrown just below for a null
                // result. That case therefore surfaces wrapped: the outer exception says the test
                // resolution threw, and its InnerException says it returned null.
                var testResolution = container.Resolve<IWordEnvironmentManagerStorage>();
                if (testResolution == null)
                {
                    StartupTracing.TraceSource.TraceEventAsync(System.Diagnostics.TraceEventType.Error, 0, $"IWordEnvironmentManagerStorage registration failed: Test resolution returned null");
                    throw new InvalidOperationException("IWordEnvironmentManagerStorage registration failed: Test resolution returned null. The dependency is registered but cannot be resolved.");
                }
                StartupTracing.TraceSource.TraceEventAsync(System.Diagnostics.TraceEventType.Verbose, 0, $"IWordEnvironmentManagerStorage test resolution successful (type: {testResolution.GetType().FullName})");
            }
            catch (Exception ex)
            {
                StartupTracing.TraceSource.TraceEventAsync(System.Diagnostics.TraceEventType.Error, 0, $"IWordEnvironmentManagerStorage test resolution failed: {ex.GetType().Name} - {ex.Message}");
                throw new InvalidOperationException($"IWordEnvironmentManagerStorage registration failed: Test resolution threw an exception.", ex);
            }

            // Verify IEventAggregator is available (we registered it early)
            StartupTracing.TraceSource.TraceEventAsync(System.Diagnostics.TraceEventType.Verbose, 0, $"Before IEventAggregator verification: {initStopwatch.ElapsedMilliseconds} ms");
            // Checked again after all module bootstrappers have run. When the aggregator is
            // present nothing changes. Only when it is absent is a new EventAggregator registered,
            // and that is a different object from the early instance verified above.
            var eventAggregatorRegistered = container.IsRegistered<IEventAggregator>();
            StartupTracing.TraceSource.TraceEventAsync(System.Diagnostics.TraceEventType.Verbose, 0, $"IEventAggregator IsRegistered check: {eventAggregatorRegistered}");

            if (!eventAggregatorRegistered)
            {
                // Fallback: if somehow it didn't get registered, register it now
                StartupTracing.TraceSource.TraceEventAsync(System.Diagnostics.TraceEventType.Warning, 0, "IEventAggregator was not registered, re-registering as instance");
                var fallbackEventAggregator = new EventAggregator();
                container.RegisterInstance(typeof(IEventAggregator), fallbackEventAggregator, new Unity.Lifetime.ContainerControlledLifetimeManager());
            }
            StartupTracing.TraceSource.TraceEventAsync(System.Diagnostics.TraceEventType.Verbose, 0, $"After WordEnvironmentManagerStorage registration: {initStopwatch.ElapsedMilliseconds} ms");

            // Register ServiceProviderAdapter instance
            StartupTracing.TraceSource.TraceEventAsync(System.Diagnostics.TraceEventType.Verbose, 0, $"Before ServiceProviderAdapter creation: {initStopwatch.ElapsedMilliseconds} ms");
            // The adapter wraps this container. The same adapter object is both the
            // IServiceProvider registration and the source for the locator set just below.
            var serviceProvider = new ServiceProviderAdapter(container);
            container.RegisterInstance(typeof(IServiceProvider), serviceProvider, new ContainerControlledLifetimeManager());
            // Controls that look services up through the process-wide locator see this container.
            DependencyContainerLocator.Instance = new DependencyContainerLocator(serviceProvider);
            StartupTracing.TraceSource.TraceEventAsync(System.Diagnostics.TraceEventType.Verbose, 0, $"After ServiceProviderAdapter creation: {initStopwatch.ElapsedMilliseconds} ms");

            // Register logging services
            StartupTracing.TraceSource.TraceEventAsync(System.Diagnostics.TraceEventType.Verbose, 0, $"Before LoggerFactory creation: {initStopwatch.ElapsedMilliseconds} ms");
            // The factory gets only the console and debug providers, and it is registered as one
            // instance, so loggers created from it write to those two outputs.
            var loggerFactory = LoggerFactory.Create(builder =>
            {
                // Add console logging
                builder.AddConsole();

                // Add debug logging (Visual Studio Output window)
                builder.AddDebug();
            });

            // Register LoggerFactory as singleton
            container.RegisterInstance(typeof(ILoggerFactory), loggerFactory, new ContainerControlledLifetimeManager());
            StartupTracing.TraceSource.TraceEventAsync(System.Diagnostics.TraceEventType.Verbose, 0, $"After LoggerFactory creation: {initStopwatch.ElapsedMilliseconds} ms");

            // Register ILogger<T> generic interface for dependency injection
            container.RegisterType(typeof(ILogger<>), typeof(Logger<>), null, new ContainerControlledLifetimeManager());

            // Register report load infrastructure
            StartupTracing.TraceSource.TraceEventAsync(System.Diagnostics.TraceEventType.Verbose, 0, $"Before report load infrastructure registration: {initStopwatch.ElapsedMilliseconds} ms");
            // Each report load, save, sync, audit, recent-file and switch utility is a single
            // container-held instance. Every component that resolves, say, IReportLoadCoordinator
            // shares one object and whatever state it keeps.
            container.RegisterType<SolreTro.IO.Diagnostics.ILoadDiagnosticsUtility, CitationEditor.Utilities.LoadDiagnosticsUtility>(new ContainerControlledLifetimeManager());
            container.RegisterType<SolreTro.IO.Diagnostics.ISaveDiagnosticsUtility, CitationEditor.Utilities.SaveDiagnosticsUtility>(new ContainerControlledLifetimeManager());
            container.RegisterType<CitationEditor.Utilities.ICitationSyncDiagnosticsUtility, CitationEditor.Utilities.CitationSyncDiagnosticsUtility>(new ContainerControlledLifetimeManager());
            container.RegisterType<CitationEditor.Utilities.ICitationSyncAuditRecorder, CitationEditor.Utilities.CitationSyncAuditRecorder>(new ContainerControlledLifetimeManager());
            container.RegisterType<CitationEditor.Utilities.IReportSaveAuditRecorder, CitationEditor.Utilities.ReportSaveAuditRecorder>(new ContainerControlledLifetimeManager());
            container.RegisterType<CitationEditor.Utilities.IRecentFileService, CitationEditor.Utilities.RecentFileService>(new ContainerControlledLifetimeManager());
            container.RegisterType<CitationEditor.Utilities.IReportLoadCoordinator, CitationEditor.Utilities.ReportLoadCoordinator>(new ContainerControlledLifetimeManager());
            // Two interfaces from library namespaces are served by the application's own classes:
            // this package inspector and, further down, the global supporting document search
            // host.
            container.RegisterType<SolreTro.Windows.Reporting.CitationReport.IReportPackageInspector, CitationEditor.Services.ReportPackageInspector>(new ContainerControlledLifetimeManager());
            container.RegisterType<CitationEditor.Utilities.IReportLoadManager, CitationEditor.Utilities.ReportLoadManager>(new ContainerControlledLifetimeManager());
            // Supporting document search
            container.RegisterType<SolreTro.Windows.Reporting.CitationReport.ISupportingDocumentSearchService, SolreTro.Windows.Reporting.CitationReport.SupportingDocumentSearchService>(new ContainerControlledLifetimeManager());
            container.RegisterType<SolreTro.Documents.Pdf.IGlobalSupportingDocumentSearchHost, CitationEditor.Utilities.GlobalSupportingDocumentSearchHost>(new ContainerControlledLifetimeManager());
            container.RegisterType<CitationEditor.Utilities.IReportSwitchUtility, CitationEditor.Utilities.ReportSwitchUtility>(new ContainerControlledLifetimeManager());
            StartupTracing.TraceSource.TraceEventAsync(System.Diagnostics.TraceEventType.Verbose, 0, $"After report load infrastructure registration: {initStopwatch.ElapsedMilliseconds} ms");

            // Register licensing services
            StartupTracing.TraceSource.TraceEventAsync(System.Diagnostics.TraceEventType.Verbose, 0, $"Before RegisterLicensingServices: {initStopwatch.ElapsedMilliseconds} ms");
            // RegisterLicensingServices returns null instead of throwing when licensing setup
            // fails, so the steps below branch on that result rather than stopping startup.
            var licensing = RegisterLicensingServices(container);
            StartupTracing.TraceSource.TraceEventAsync(System.Diagnostics.TraceEventType.Verbose, 0, $"After RegisterLicensingServices: {initStopwatch.ElapsedMilliseconds} ms");
            // The feature template parser and the feature gate are registered whether or not
            // licensing succeeded.
            container.RegisterType<IFeatureTemplateParser, FeatureTemplateParser>(new ContainerControlledLifetimeManager());
            container.RegisterType<IApplicationFeatureGate, ApplicationFeatureGate>(new ContainerControlledLifetimeManager());

            if (licensing != null)
            {
                StartupTracing.TraceSource.TraceEventAsync(System.Diagnostics.TraceEventType.Verbose, 0, $"Before LicenseManager creation: {initStopwatch.ElapsedMilliseconds} ms");
                // The status texts are taken from the application's resource strings and handed to
                // the license manager as one object.
                var licenseManagerStrings = new LicenseManagerStrings
                {
                    ValidatingStatus = global::CitationEditor.Properties.Resources.ValidatingLicenseStatusText,
                    ValidStatus = global::CitationEditor.Properties.Resources.LicensedStatusText,
                    OfflineStatus = global::CitationEditor.Properties.Resources.LicensedOfflineStatusText,
                    InvalidStatus = global::CitationEditor.Properties.Resources.NotLicensedText,
                    UnableToValidate = global::CitationEditor.Properties.Resources.UnableToValidateLicense
                };
                // A single diagnostics sink is shared: the interaction provider and the license
                // manager both receive this same object.
                var diagnosticsSink = new CitationEditor.Licensing.CitationLicenseDiagnosticsSink();
                var interactionProvider = new CitationEditor.Licensing.CitationLicenseInteractionProvider(
                    licensing,
                    diagnosticsSink);
                var licenseManager = new LicenseManagerUtility(
                    licensing,
                    interactionProvider,
                    diagnosticsSink,
                    licenseManagerStrings);
                // The registered objects are the ones already wired together, so a component
                // resolving ILicenseManager gets the manager that holds this exact interaction
                // provider.
                container.RegisterInstance(typeof(ILicenseInteractionProvider), interactionProvider, new ContainerControlledLifetimeManager());
                container.RegisterInstance(typeof(ILicenseManager), licenseManager, new ContainerControlledLifetimeManager());
                StartupTracing.TraceSource.TraceEventAsync(System.Diagnostics.TraceEventType.Verbose, 0, $"After LicenseManager creation: {initStopwatch.ElapsedMilliseconds} ms");
            }
            else
            {
                // On this path neither ILicenseInteractionProvider nor ILicenseManager is
                // registered. ILicensing is not registered either, because
                // RegisterLicensingServices registers it only on success.
                StartupTracing.TraceSource.TraceEventAsync(System.Diagnostics.TraceEventType.Warning, 0, "Licensing services failed to initialize. ILicenseManager will not be available.");
            }

            // Register AI services
            StartupTracing.TraceSource.TraceEventAsync(System.Diagnostics.TraceEventType.Verbose, 0, $"Before AI services registration: {initStopwatch.ElapsedMilliseconds} ms");
            // Both AI services must be registered before RegisterAIProviders runs, because that
            // method resolves the provider registry. With a container-controlled lifetime, the
            // registry it fills is the same object that later resolvers receive.
            container.RegisterType<SolreTro.AI.Framework.IAIAuditTrail, SolreTro.AI.Framework.AIAuditTrail>(new ContainerControlledLifetimeManager());
            container.RegisterType<SolreTro.AI.Framework.IAIProviderRegistry, SolreTro.AI.Framework.AIProviderRegistry>(new ContainerControlledLifetimeManager());
            StartupTracing.TraceSource.TraceEventAsync(System.Diagnostics.TraceEventType.Verbose, 0, $"After AI services registration: {initStopwatch.ElapsedMilliseconds} ms");

            // Register AI providers
            StartupTracing.TraceSource.TraceEventAsync(System.Diagnostics.TraceEventType.Verbose, 0, $"Before RegisterAIProviders: {initStopwatch.ElapsedMilliseconds} ms");
            // Returns nothing and absorbs its own failures, so startup continues even when no
            // provider ends up registered.
            RegisterAIProviders(container);
            StartupTracing.TraceSource.TraceEventAsync(System.Diagnostics.TraceEventType.Verbose, 0, $"After RegisterAIProviders: {initStopwatch.ElapsedMilliseconds} ms");

            // Register IPersonBusinessMetadataBuilder
            container.RegisterType<IPersonBusinessMetadataBuilder, InvestigationPersonBusinessViewModelMetadataBuilder>(new ContainerControlledLifetimeManager());

            // Only the Word storage registration is checked again at the end; the other verified
            // services were checked at the moment they were registered.
            StartupTracing.TraceSource.TraceEventAsync(System.Diagnostics.TraceEventType.Verbose, 0, $"Before final dependency verification: {initStopwatch.ElapsedMilliseconds} ms");
            // Final verification of critical dependencies
            if (!container.IsRegistered<IWordEnvironmentManagerStorage>())
            {
                StartupTracing.TraceSource.TraceEventAsync(System.Diagnostics.TraceEventType.Error, 0, $"CRITICAL: IWordEnvironmentManagerStorage is not registered after bootstrapper completion!");
                throw new InvalidOperationException("CRITICAL: IWordEnvironmentManagerStorage is not registered after bootstrapper completion. The application cannot start without this dependency.");
            }
            StartupTracing.TraceSource.TraceEventAsync(System.Diagnostics.TraceEventType.Verbose, 0, $"Final dependency verification passed: {initStopwatch.ElapsedMilliseconds} ms");

            // Reaching this trace means every step above either succeeded or had its failure
            // absorbed: by the licensing helper, by the AI provider helper, or by the early JSON
            // resolver step that was retried.
            StartupTracing.TraceSource.TraceEventAsync(System.Diagnostics.TraceEventType.Verbose, 0, $"DependencyContainerBootstrapper.Initialize() complete: {initStopwatch.ElapsedMilliseconds} ms");
        }

        /// <summary>
        /// Builds the licensing object, registers it under ILicensing with a container-controlled
        /// lifetime and returns it. Any exception from building the path, the constructor or the
        /// registration is caught without tracing and turned into a null return, which the caller
        /// treats as licensing unavailable.
        /// </summary>
        private static ILicensing RegisterLicensingServices(SolreTro.DependencyInjection.DependencyContainer dependencyContainer)
        {
            // The path combines the machine-wide common application data folder with two folder
            // names and the key file name, so every user account on the machine reads the same
            // license file.
            try
            {
                // Licensing service with Cryptolens configuration
                var applicationRootFolder =
                Path.Combine(
                    Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
                    "solretro",
                    "in8cite",
                    "license.key"
                );

                var licensing = new SolreTro.Licensing.Licensing(
                    "<RSAKeyValue><Modulus>YOUR_RSA_PUBLIC_KEY_MODULUS</Modulus><Exponent>AQAB</Exponent></RSAKeyValue>",
                    applicationRootFolder,
                    "YOUR_ACCESS_TOKEN_1",
                    "YOUR_ACCESS_TOKEN_2",
                    0);

                // Runs only after the constructor succeeds, so a failed construction leaves no
                // ILicensing entry in the container.
                dependencyContainer.RegisterInstance(typeof(ILicensing), licensing, new Unity.Lifetime.ContainerControlledLifetimeManager());

                return licensing;
            }
            catch (Exception)
            {
                return null;
            }
        }


        /// <summary>
        /// Resolves the provider registry and adds two providers by name, each with its service
        /// type and a metadata object; the registry receives types, not service instances. Any
        /// exception, including a failed Resolve, is swallowed without tracing. If the first
        /// RegisterProvider throws, the second provider is never added, and Initialize carries on.
        /// </summary>
        private static void RegisterAIProviders(SolreTro.DependencyInjection.DependencyContainer dependencyContainer)
        {
            try
            {
                var providerRegistry = dependencyContainer.Resolve<SolreTro.AI.Framework.IAIProviderRegistry>();

                // Register Gemini provider
                var geminiMetadata = new SolreTro.AI.Gemini.GeminiProviderMetadata();
                providerRegistry.RegisterProvider("Gemini", typeof(SolreTro.AI.Gemini.GeminiAIService), geminiMetadata);

                // Register OpenAI provider
                var openAIMetadata = new SolreTro.AI.OpenAI.OpenAIProviderMetadata();
                providerRegistry.RegisterProvider("OpenAI", typeof(SolreTro.AI.OpenAI.OpenAIService), openAIMetadata);
            }
            catch (Exception)
            {
            }
        }
    }
}
