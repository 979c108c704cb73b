/*
 * Client for the workflow service whose methods, apart from Ping, return tasks of WorkflowState.
 * Each call gets a channel from the provider, creates an IWorkflowService proxy and forwards its
 * arguments unchanged.
 */
using SolreTro.Api.ServiceDefinitions;
using SolreTro.Platform.Dto.Workflow;
using ProtoBuf.Grpc.Client;
using System;
using System.Threading.Tasks;

namespace SolreTro.Api.Sdk;

public class WorkflowServiceClient : IWorkflowService
{
    #region Members

    private readonly ApiGrpcChannelProvider channelProvider;

    #endregion

    #region Constructor

    public WorkflowServiceClient(ApiGrpcChannelProvider channelProvider)
    {
        // Rejects a null provider before any call can use it.
        this.channelProvider = channelProvider ?? throw new ArgumentNullException(nameof(channelProvider));
    }

    #endregion

    #region Public methods

    /// <summary>
    /// AbortAsync and SubmitAsync send a workflow state and hand back the state the service
    /// returns; the input object is passed as given.
    /// </summary>
    public Task<WorkflowState> AbortAsync(WorkflowState state)
        => channelProvider.Create().CreateGrpcService<IWorkflowService>().AbortAsync(state);

    public void Ping()
        => channelProvider.Create().CreateGrpcService<IWorkflowService>().Ping();

    public Task<WorkflowState> StartAsync(String workflowName, Object initializationData)
        => channelProvider.Create().CreateGrpcService<IWorkflowService>().StartAsync(workflowName, initializationData);

    public Task<WorkflowState> StartWorkflowAsync(String workflowName)
        => channelProvider.Create().CreateGrpcService<IWorkflowService>().StartWorkflowAsync(workflowName);

    public Task<WorkflowState> SubmitAsync(WorkflowState state)
        => channelProvider.Create().CreateGrpcService<IWorkflowService>().SubmitAsync(state);

    #endregion
}
