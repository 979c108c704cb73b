/*
 * Starts named workflows and passes states to them, keeping each started instance in a static map
 * keyed by Guid that every processor shares. StartAsync creates the instance through the registrar
 * and adds it to the map before starting it. SubmitAsync finds the instance by the state's
 * WorkflowId, lets it process the state, and removes it once the result is aborted or complete.
 * AbortAsync flags the state and submits it, so the workflow still processes it.
 */
using SolreTro.DependencyInjection;

using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace SolreTro.Platform.Workflow
{
    public class WorkflowProcessor : IWorkflowProcessor
    {
        private readonly IGenericRegistrar<IWorkflowInstance> workflowInstanceRegistrar;

        /// <summary>
        /// Because the map is static, an instance started through one processor can be submitted
        /// through another.
        /// </summary>
        private static readonly IDictionary<Guid, IWorkflowInstance> WorkflowInstances = new Dictionary<Guid, IWorkflowInstance>();

        private static readonly object WorkflowInstancesLock = new object();

        public WorkflowProcessor(IGenericRegistrar<IWorkflowInstance> workflowInstanceRegistrar)
        {
            this.workflowInstanceRegistrar = workflowInstanceRegistrar ?? throw new ArgumentNullException(nameof(workflowInstanceRegistrar));
        }

        public void RegisterWorkflow(Type type, string name)
        {
            this.workflowInstanceRegistrar.Register(type, name);
        }

        public Task<IWorkflowState> AbortAsync(IWorkflowState state)
        {
            // This flags the caller's own state object before submitting it, so the workflow sees
            // the flag while it processes.
            state.IsAborted = true;
            return SubmitAsync(state);
        }

        public Task<IWorkflowState> StartAsync(string workflowName, object initializationData)
        {
            if (string.IsNullOrWhiteSpace(workflowName))
            {
                throw new ArgumentNullException(nameof(workflowName));
            }

            var workflow = this.workflowInstanceRegistrar.Create(workflowName);

            if (workflow == null)
            {
                throw new ArgumentException(Properties.Resources.WorkflowNotRegisteredException, nameof(workflowName));
            }

            lock (WorkflowInstancesLock)
            {
                // Add throws on a duplicate Id, and entries are removed only by SubmitAsync.
                WorkflowInstances.Add(workflow.Id, workflow);
            }
            return workflow.StartAsync(initializationData);
        }

        public Task<IWorkflowState> StartWorkflowAsync(string workflowName) =>
            this.StartAsync(workflowName, initializationData: null);


        public async Task<IWorkflowState> SubmitAsync(IWorkflowState incomingState)
        {
            IWorkflowInstance instance;
            // The lock guards only the map and is never held across the awaited ProcessAsync call.
            lock (WorkflowInstancesLock)
            {
                if (!WorkflowInstances.TryGetValue(incomingState.WorkflowId, out instance))
                {
                    throw new ArgumentException(Properties.Resources.WorkflowInstanceNotFoundException);
                }
            }

            var outgoingState = await instance.ProcessAsync(incomingState);
            // A result that is neither aborted nor complete leaves the instance registered for
            // later submits.
            if (outgoingState.IsAborted || outgoingState.IsComplete)
            {
                //All workflows need to allow processing to complete, so if its being aborted
                //it's up the the workflow implementation to check the status in the state and abort early
                lock (WorkflowInstancesLock)
                {
                    WorkflowInstances.Remove(incomingState.WorkflowId);
                }
            }
            return outgoingState;
        }
    }
}
