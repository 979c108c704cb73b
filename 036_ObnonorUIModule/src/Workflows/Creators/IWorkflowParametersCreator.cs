using SolreTro.DataTypes;
using SolreTro.Platform.Workflow;

namespace Obnonor.UIModule.Workflows.Creators
{
    /// <summary>
    /// The return type is object, so callers must cast the result to the type they expect.
    /// </summary>
    public interface IWorkflowParametersCreator
    {
        /// <summary>
        /// Creates the specified <see cref="IKeyedObjectBase"/> from the specified <paramref name="parameters"/>.
        /// </summary>
        object Create(IWorkflowParameters parameters);
    }
}
