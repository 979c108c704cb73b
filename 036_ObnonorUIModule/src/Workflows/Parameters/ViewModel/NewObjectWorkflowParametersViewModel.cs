/*
 * View-model form of the new-object parameters. It holds the names and flags that the new-object
 * creator reads to build its context: the assembly scope, the preselected type name, the filter
 * provider and filter names, the footer template and the type-selection flag. Every setter goes
 * through the inherited `ChangeProperty`, passing the backing field by reference and the property
 * name from `nameof`, so renames stay in step.
 */
using System;

namespace Obnonor.UIModule.Workflows.Parameters.ViewModel
{
    /// <summary>
    /// New object workflow context view model.
    /// </summary>
    [Serializable]
    public class NewObjectWorkflowParametersViewModel : WorkflowParametersViewModelBase, IAddNewWorkflowParameters
    {
        #region IAddNewWorkflowParameters

        /// <inheritdoc />
        public string AssemblyNameScope
        {
            get => assemblyNameScope;
            // May hold null or blank. The creator passes this value through unchanged as the
            // context's `AssemblyName`.
            set => ChangeProperty(ref assemblyNameScope, value, nameof(AssemblyNameScope));
        }

        /// <inheritdoc />
        public string AddNewPreselectedTypeName
        {
            get => addNewPreselectedTypeName;
            // The creator treats a null or whitespace value as "no preselection". Otherwise it
            // resolves the name with `Type.GetType`, so it must be a name that method can find.
            set => ChangeProperty(ref addNewPreselectedTypeName, value, nameof(AddNewPreselectedTypeName));
        }

        /// <inheritdoc />
        public string TypeFilterProviderRegisteredName
        {
            get => typeFilterProviderRegisteredName;
            // This name picks the provider. `TypeFilterRegisteredName` below is then looked up
            // within that provider, so the two names must belong together.
            set => ChangeProperty(ref typeFilterProviderRegisteredName, value, nameof(TypeFilterProviderRegisteredName));
        }

        /// <inheritdoc />
        public string TypeFilterRegisteredName
        {
            get => typeFilterRegisteredName;
            set => ChangeProperty(ref typeFilterRegisteredName, value, nameof(TypeFilterRegisteredName));
        }

        /// <inheritdoc />
        public string PropertyFilterRegisteredName
        {
            get => propertyFilterRegisteredName;
            // This name is resolved by the creator's single injected property filter provider, not
            // by a registered provider.
            set => ChangeProperty(ref propertyFilterRegisteredName, value, nameof(PropertyFilterRegisteredName));
        }

        /// <inheritdoc />
        public string FooterContentTemplateName
        {
            get => footerContentTemplateName;
            set => ChangeProperty(ref footerContentTemplateName, value, nameof(FooterContentTemplateName));
        }

        /// <inheritdoc />
        public bool ShouldAddNewShowTypeSelection
        {
            get => shouldAddNewShowTypeSelection;
            set => ChangeProperty(ref shouldAddNewShowTypeSelection, value, nameof(ShouldAddNewShowTypeSelection));
        }

        #endregion

        #region Private fields

        private string assemblyNameScope;

        private string addNewPreselectedTypeName;

        private string typeFilterProviderRegisteredName;

        private string typeFilterRegisteredName;

        private string propertyFilterRegisteredName;
        
        private string footerContentTemplateName;
        
        /// <summary>
        /// Defaults to false until set.
        /// </summary>
        private bool shouldAddNewShowTypeSelection;

        #endregion
    }
}
