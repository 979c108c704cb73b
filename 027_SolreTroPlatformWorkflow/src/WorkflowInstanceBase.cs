/*
 * Base for workflow implementations that gives every instance a new Guid when it is constructed
 * and sends the parameterless start to the data-taking overload with null. Aborting only flags the
 * current state and returns it.
 */
using System;
using System.Threading.Tasks;

using SolreTro.DependencyInjection;

namespace SolreTro.Platform.Workflow
{
    public abstract class WorkflowInstanceBase : IWorkflowInstance
    {
        public const string CompletedStateName = "Complete";

        public Guid Id { get; private set; } = Guid.NewGuid();

        public IWorkflowState CurrentState { get; protected set; }

        public abstract Task<IWorkflowState> StartAsync(object initializationData);

        public virtual async Task<IWorkflowState> StartAsync() =>
            await this.StartAsync(initializationData: null);

        public virtual Task<IWorkflowState> AbortAsync()
        {
            // CurrentState is set only by derived classes, so one must have assigned it before
            // this runs.
            CurrentState.IsAborted = true;
            return Task.FromResult<IWorkflowState>(this.CurrentState);
        }

        public abstract Task<IWorkflowState> ProcessAsync(IWorkflowState workflowState);
    }
}
