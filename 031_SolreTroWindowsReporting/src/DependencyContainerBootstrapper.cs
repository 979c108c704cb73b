/*
 * Static holder for one IDependencyContainer shared across this assembly, marked Obsolete.
 */
using System;
using SolreTro.DataTypes.ViewModel;
using SolreTro.DependencyInjection;
using SolreTro.Documents.ViewModel;
using SolreTro.Entities.ViewModel;
using SolreTro.Reports.ViewModel;
using SolreTro.Windows.Documents;

namespace SolreTro.Windows.Reporting
{
    [Obsolete]
    public static class DependencyContainerBootstrapper
    {
        internal static IDependencyContainer DependencyContainer { get; private set; }

        /// <summary>
        /// Stores the given container. Until this runs the property is null, and a later call
        /// replaces the earlier container.
        /// </summary>
        public static void Initialize(IDependencyContainer dependencyContainer)
        {
            DependencyContainer = dependencyContainer;
        }
    }
}
