/*
 * Contract for a service that maps names to workflow types, starts workflows by name, and accepts
 * states to submit or abort, each returning the resulting state.
 */
using System;
using System.Threading.Tasks;

namespace SolreTro.Platform.Workflow
{
    public interface IWorkflowProcessor
    {
        void RegisterWorkflow(Type type, string name);

        Task<IWorkflowState> StartWorkflowAsync(string workflowName);
        Task<IWorkflowState> StartAsync(string workflowName, object initializationData);

        Task<IWorkflowState> SubmitAsync(IWorkflowState state);

        Task<IWorkflowState> AbortAsync(IWorkflowState state);
    }
}
