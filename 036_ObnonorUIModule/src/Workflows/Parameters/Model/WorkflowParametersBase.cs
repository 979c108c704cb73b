using SolreTro.DataTypes.ViewModel;
using SolreTro.Platform.Workflow;

namespace Obnonor.UIModule.Workflows.Parameters.Model
{
    /// <summary>
    /// State machine workflow context.
    /// </summary>
    public abstract class WorkflowParametersBase : KeyedObjectBase, IWorkflowParameters
    {
        /// <inheritdoc />
        public string WorkflowName { get; set; }

        /// <inheritdoc />
        public string ContextCreatorRegisteredName { get; set; }
    }
}
