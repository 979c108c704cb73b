/*
 * Mutable property bag pairing a configuration package view model with a property filter; it holds
 * no logic and validates nothing.
 */
using SolreTro.Platform.ViewModel;
using SolreTro.DataTypes.Filters;

namespace Obnonor.UIModule.Workflows
{
    public class NewProjectWorkflowContext
    {
        #region Public Properties

        public ConfigurationPackageViewModel ConfigurationPackage { get; set; }

        public IPropertyFilter PropertyFilter { get; set; }

        #endregion
    }
}
