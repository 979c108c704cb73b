using SolreTro.Platform.Workflow;

namespace Obnonor.UIModule.Workflows.Creators
{
    /// <summary>
    /// Creates empty workflow context.
    /// </summary>
    public class EmptyWorkflowParametersCreator : IWorkflowParametersCreator
    {
        /// <inheritdoc />
        public object Create(IWorkflowParameters parameters)
        {
            // Returning null here means the workflow runs without any context object.
            return null;
        }
    }
}
