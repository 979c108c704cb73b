/*
 * Turns a new-object parameters view model into a `NewObjectWorkflowContext` and returns null for
 * any other parameters type. It first resolves the optional preselected type from its name. Next
 * it asks the registrar for a type filter provider by registered name, and that provider for a
 * type filter by a second name. The injected property filter provider then supplies the property
 * filter. The remaining view-model settings are copied onto the context unchanged.
 */
using System;
using Obnonor.UIModule.Workflows.Parameters.ViewModel;
using SolreTro.DataTypes.Filters;
using SolreTro.DependencyInjection;
using SolreTro.Platform.Workflow;

namespace Obnonor.UIModule.Workflows.Creators
{
    /// <summary>
    /// Creates new object workflow context.
    /// </summary>
    public class NewObjectWorkflowParametersCreator : IWorkflowParametersCreator
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="NewObjectWorkflowParametersCreator"/> type.
        /// </summary>
        /// <param name="typeFilterProviderRegistrar">Type filter provider registrar.</param>
        /// <param name="propertyFilterProvider">Property filter provider.</param>
        /// <exception cref="ArgumentNullException"><paramref name="typeFilterProviderRegistrar"/> or <paramref name="propertyFilterProvider"/> is <value>null</value>.</exception>
        public NewObjectWorkflowParametersCreator(
            IGenericRegistrar<IGenericProvider<ITypeFilter>> typeFilterProviderRegistrar, 
            IGenericProvider<IPropertyFilter> propertyFilterProvider)
        {
            // Both dependencies are checked once here, so `Create` can use them without null
            // checks.
            this.typeFilterProviderRegistrar = typeFilterProviderRegistrar ?? throw new ArgumentNullException(nameof(typeFilterProviderRegistrar));
            this.propertyFilterProvider = propertyFilterProvider ?? throw new ArgumentNullException(nameof(propertyFilterProvider));
        }
        #endregion
        
        #region IWorkflowContextCreator

        /// <inheritdoc />
        public object Create(IWorkflowParameters parameters)
        {
            // This pattern match both tests and casts. A null argument or any other
            // `IWorkflowParameters` implementation falls through to return null rather than
            // throwing.
            if (!(parameters is NewObjectWorkflowParametersViewModel viewModel))
            {
                return null;
            }

            // The type stays null when no name is given, so the context then carries no
            // preselection.
            Type preselectedType = null;
            var preselectedTypeName = viewModel.AddNewPreselectedTypeName;
            if (!string.IsNullOrWhiteSpace(preselectedTypeName))
            {
                // `Type.GetType(string)` returns null for a name it can't resolve, so an unknown
                // name also leaves `PreselectedType` null rather than failing.
                preselectedType = Type.GetType(preselectedTypeName);
            }

            // The order is a two-step lookup: the registered provider name picks a provider, and
            // only then can the type filter name be resolved against that provider.
            var typeFilterProvider = typeFilterProviderRegistrar.Create(viewModel.TypeFilterProviderRegisteredName);
            var typeFilter = typeFilterProvider.Create(viewModel.TypeFilterRegisteredName);
            // Unlike the type filter, the property filter comes straight from the single injected
            // provider. Its registered name is looked up there with no provider selection.
            var propertyFilter = propertyFilterProvider.Create(viewModel.PropertyFilterRegisteredName);
            var context = new NewObjectWorkflowContext 
            { 
                AssemblyName = viewModel.AssemblyNameScope, 
                TypeFilter = typeFilter, 
                PropertyFilter = propertyFilter,
                ShouldShowTypeSelection = viewModel.ShouldAddNewShowTypeSelection,
                PreselectedType = preselectedType,
                FooterContentTemplateName = viewModel.FooterContentTemplateName
            };
            return context;
        }
        #endregion

        #region Private fields

        private readonly IGenericRegistrar<IGenericProvider<ITypeFilter>> typeFilterProviderRegistrar;

        private readonly IGenericProvider<IPropertyFilter> propertyFilterProvider;

        #endregion
    }
}
