/*
 * Checks two UI-module behaviours: the canvas workspace cache must call the container service
 * again after a failed fetch instead of keeping the failure, and a workflow view model must raise
 * its success event once when initialization ends in a complete state. FailingOnce is a
 * DispatchProxy standing in for the container service and counts every call; the remaining
 * collaborators come from DataTypesTests.Fake.
 */
using System;
using System.Reflection;
using System.Threading.Tasks;
using AutoMapper;
using Obnonor.UIModule;
using WorkflowViewModel = Obnonor.UIModule.ViewModels.WorkflowViewModel;
using SolreTro.Api.Dto.Workspace;
using SolreTro.Api.ServiceDefinitions;
using SolreTro.DependencyInjection;
using SolreTro.Platform.ViewModel.Workflow;
using SolreTro.Platform.Workflow;
using Xunit;

namespace Program.Tests;

public class ObnonorUIModuleTests
{
    [Fact]
    public async Task CanvasWorkspaceCache_FetchesAgainAfterAFailedFetch()
    {
        // DispatchProxy builds an IUIContainerService whose every call goes through
        // FailingOnce.Invoke.
        var service = FailingOnce.Create();
        var cache = new CanvasWorkspaceCache(
            service,
            DataTypesTests.Fake<IProjectService>.Create(),
            DataTypesTests.Fake<IViewModelLoader>.Create(),
            DataTypesTests.Fake<IGenericProvider<IMapper>>.Create());
        var canvasId = Guid.NewGuid();

        await Assert.ThrowsAsync<InvalidOperationException>(() => cache.GetCanvasItemsAsync(canvasId));
        // The second call reaches the service again, so the first call's exception was not cached.
        var response = await cache.GetCanvasItemsAsync(canvasId);

        Assert.NotNull(response);
        // The cast works because DispatchProxy.Create returns an instance of a class derived from
        // FailingOnce.
        Assert.Equal(2, ((FailingOnce)(object)service).Calls);
    }

    [Fact]
    public async Task WorkflowViewModel_RaisesCompletionOnceWhenAnAutomaticStepCompletes()
    {
        // StartAsync answers with an incomplete state and SubmitAsync with a complete one, so
        // initialization must submit before the workflow completes.
        var processor = DataTypesTests.Fake<IWorkflowProcessor>.Create(
            ("StartAsync", Task.FromResult<IWorkflowState>(new WorkflowStateViewModel())),
            ("SubmitAsync", Task.FromResult<IWorkflowState>(new WorkflowStateViewModel { IsComplete = true })));
        var workflow = new WorkflowViewModel("Automatic", processor, DataTypesTests.Fake<IGenericProvider<IMapper>>.Create());
        var completions = 0;
        workflow.CompletedSuccessfully += (_, _) => completions++;

        await workflow.InitializeAsync();

        Assert.Equal(1, completions);
    }

    /// <summary>
    /// A container service whose first GetCanvasItems call fails and later calls succeed.
    /// </summary>
    public class FailingOnce : DispatchProxy
    {
        /// <summary>
        /// Counts every call to any interface method, including the failing one.
        /// </summary>
        public int Calls;

        public static IUIContainerService Create() => DispatchProxy.Create<IUIContainerService, FailingOnce>();

        /// <summary>
        /// Ignores which method was called: the first call throws and every later one returns an
        /// empty GetCanvasItemsResponse.
        /// </summary>
        protected override object Invoke(MethodInfo targetMethod, object[] args)
        {
            if (++Calls == 1)
            {
                throw new InvalidOperationException("service unavailable");
            }

            return new GetCanvasItemsResponse();
        }
    }
}
