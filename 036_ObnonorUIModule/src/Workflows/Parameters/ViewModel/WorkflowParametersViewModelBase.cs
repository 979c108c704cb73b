/*
 * Base view model for workflow parameters. It carries the workflow name and the registered name of
 * the context creator. Both setters route through the inherited `ChangeProperty`, passing their
 * backing field by reference with the matching property name.
 */
using SolreTro.DataTypes.ViewModel;
using SolreTro.Platform.Workflow;

namespace Obnonor.UIModule.Workflows.Parameters.ViewModel
{
    /// <summary>
    /// State machine workflow context view model.
    /// </summary>
    public abstract class WorkflowParametersViewModelBase : ViewModelBase, IWorkflowParameters
    {
        #region IWorkflowContextBase

        /// <inheritdoc />
        public string WorkflowName
        {
            get => workflowName;
            set => ChangeProperty(ref workflowName, value, nameof(WorkflowName));
        }

        /// <inheritdoc />
        public string ContextCreatorRegisteredName
        {
            get => contextCreatorRegisteredName;
            // This name is stored as given; nothing here checks that a creator is registered under
            // it.
            set => ChangeProperty(ref contextCreatorRegisteredName, value, nameof(ContextCreatorRegisteredName));
        }

        #endregion

        #region Private fields

        private string workflowName;

        private string contextCreatorRegisteredName;
        
        #endregion
    }
}
