/*
 * Wires the cite package services in two steps. Initialize adds singleton registrars and transient
 * builder and adapter types to the collection. RegisterNamed then runs against the built provider
 * and registers the concrete types with those registrars under fixed names, so it must come after
 * the provider is built.
 */
using System;
using SolreTro.DependencyInjection;
using Microsoft.Extensions.DependencyInjection;

namespace SolreTro.Reporting.CitePackage
{
    public static class DependencyContainerBootstrapper
    {
        public static void Initialize(IServiceCollection services)
        {
            if (services == null)
            {
                throw new ArgumentNullException(nameof(services));
            }

            // Singletons, so RegisterNamed and every later consumer resolve the same registrar
            // instance.
            services.AddSingleton<
                IGenericRegistrar<ICitationReportPackageBuilder>,
                GenericRegistrar<ICitationReportPackageBuilder>
            >();
            services.AddSingleton<
                IGenericRegistrar<ICitationReportPackageAdapter>,
                GenericRegistrar<ICitationReportPackageAdapter>
            >();

            // Transient, so each resolution yields a fresh builder or adapter.
            services.AddTransient<FolderCitationReportPackageBuilder>();
            services.AddTransient<FactsReportCitationReportPackageAdapter>();
        }

        /// <summary>
        /// GetRequiredService throws InvalidOperationException when Initialize did not add the
        /// registrars to this provider's collection.
        /// </summary>
        public static void RegisterNamed(IServiceProvider serviceProvider)
        {
            if (serviceProvider == null)
            {
                throw new ArgumentNullException(nameof(serviceProvider));
            }

            var builderRegistrar = serviceProvider.GetRequiredService<
                IGenericRegistrar<ICitationReportPackageBuilder>
            >();
            var adapterRegistrar = serviceProvider.GetRequiredService<
                IGenericRegistrar<ICitationReportPackageAdapter>
            >();

            // These names are the keys under which the concrete types are registered, so a
            // consumer must use exactly these strings.
            builderRegistrar.Register(
                typeof(FolderCitationReportPackageBuilder),
                "SolreTro.Reporting.CitePackage.FromFolder"
            );
            adapterRegistrar.Register(
                typeof(FactsReportCitationReportPackageAdapter),
                "SolreTro.Reporting.CitePackage.FactsReport"
            );
        }
    }
}
