/*
 * Contract for one workflow run, identified by Id, where starting, processing a submitted state
 * and aborting each return the resulting state.
 */
using System;
using System.Threading.Tasks;

namespace SolreTro.Platform.Workflow
{
    public interface IWorkflowInstance
    {
        Guid Id { get; }

        IWorkflowState CurrentState { get; }

        Task<IWorkflowState> StartAsync();
        Task<IWorkflowState> StartAsync(object initializationData);

        Task<IWorkflowState> AbortAsync();

        Task<IWorkflowState> ProcessAsync(IWorkflowState workflowState);
    }
}
