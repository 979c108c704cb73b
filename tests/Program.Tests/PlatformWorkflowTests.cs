/*
 * Tests WorkflowProcessor with a private workflow type registered under the name "Review".
 * Starting gives an interactive state, and each submit passes the state to the instance's
 * ProcessAsync. Once a state is complete or aborted, further submits are refused with
 * ArgumentException. An unknown name gives ArgumentException naming workflowName, and a blank name
 * gives ArgumentNullException.
 */
using System;
using System.Threading.Tasks;
using Microsoft.Extensions.DependencyInjection;
using SolreTro.DependencyInjection;
using SolreTro.Platform.Model.Workflow;
using SolreTro.Platform.Workflow;
using Xunit;

namespace Program.Tests
{
    public class PlatformWorkflowTests
    {
        /// <summary>
        /// This workflow completes only when a state that is not aborted arrives named "Approved";
        /// any other state is stored as it is and stays open.
        /// </summary>
        private sealed class ReviewWorkflow : WorkflowInstanceBase
        {
            public override Task<IWorkflowState> StartAsync(object initializationData)
            {
                // WorkflowId is set from the instance's Id, which ties the returned state to this
                // instance.
                CurrentState = new WorkflowState { WorkflowId = Id, StateName = "Review", IsInteractive = true };
                return Task.FromResult(CurrentState);
            }

            public override Task<IWorkflowState> ProcessAsync(IWorkflowState workflowState)
            {
                // An aborted state never completes, even when it is named "Approved".
                if (!workflowState.IsAborted && workflowState.StateName == "Approved")
                {
                    workflowState.StateName = CompletedStateName;
                    workflowState.IsComplete = true;
                }

                // CurrentState is replaced on every call, including the calls that leave the state
                // unchanged.
                CurrentState = workflowState;
                return Task.FromResult(workflowState);
            }
        }

        private static WorkflowProcessor Processor()
        {
            // The provider has no registrations; the registrar is built on this empty provider.
            var provider = new ServiceCollection().BuildServiceProvider();
            var processor = new WorkflowProcessor(new GenericRegistrar<IWorkflowInstance>(provider));
            processor.RegisterWorkflow(typeof(ReviewWorkflow), "Review");
            return processor;
        }

        [Fact]
        public async Task Workflow_RunsFromStartToComplete_AndIsThenForgotten()
        {
            var processor = Processor();

            var state = await processor.StartWorkflowAsync("Review");
            Assert.Equal("Review", state.StateName);

            // The state is still named "Review", so this first submit leaves it open.
            state = await processor.SubmitAsync(state);
            Assert.False(state.IsComplete);

            state.StateName = "Approved";
            state = await processor.SubmitAsync(state);
            Assert.True(state.IsComplete);
            Assert.Equal(WorkflowInstanceBase.CompletedStateName, state.StateName);

            // After completion, submitting the same state again must throw, so the processor no
            // longer accepts the finished workflow.
            await Assert.ThrowsAsync<ArgumentException>(() => processor.SubmitAsync(state));
        }

        [Fact]
        public async Task Abort_EndsTheWorkflow_AndUnknownNamesOrIdsAreRefused()
        {
            var processor = Processor();
            var state = await processor.StartAsync("Review", null);

            var aborted = await processor.AbortAsync(state);

            Assert.True(aborted.IsAborted);
            await Assert.ThrowsAsync<ArgumentException>(() => processor.SubmitAsync(state));
            var unknown = await Assert.ThrowsAsync<ArgumentException>(() => processor.StartWorkflowAsync("Missing"));
            Assert.Equal("workflowName", unknown.ParamName);
            // Removing .NET's standard "(Parameter '…')" suffix leaves only the processor's own
            // text, which must not be blank.
            Assert.False(string.IsNullOrWhiteSpace(unknown.Message.Replace("(Parameter 'workflowName')", string.Empty)));
            // ThrowsAsync matches the exact type, so a whitespace-only name must give
            // ArgumentNullException, not its base ArgumentException.
            await Assert.ThrowsAsync<ArgumentNullException>(() => processor.StartWorkflowAsync(" "));
        }
    }
}
