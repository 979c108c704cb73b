/*
 * Mutable property bag carrying one configuration package view model; it has no behavior.
 */
using SolreTro.Platform.ViewModel;

namespace Obnonor.UIModule.Workflows
{
    public class FindProjectWorkflowContext
    {
        #region Public Properties

        public ConfigurationPackageViewModel ConfigurationPackage { get; set; }

        #endregion
    }
}
