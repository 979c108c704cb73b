using SolreTro.Platform.Dto.Workflow;
using System;
using System.ServiceModel;
using System.Threading.Tasks;

namespace SolreTro.Api.ServiceDefinitions;

/// <summary>
/// The code-first gRPC contract of the server-side workflows; every call answers with the
/// workflow's current state.
/// </summary>
[ServiceContract]
public interface IWorkflowService
{
    [OperationContract]
    Task<WorkflowState> AbortAsync(WorkflowState state);

    [OperationContract]
    void Ping();

    [OperationContract]
    Task<WorkflowState> StartAsync(String workflowName, Object initializationData);

    [OperationContract]
    Task<WorkflowState> StartWorkflowAsync(String workflowName);

    [OperationContract]
    Task<WorkflowState> SubmitAsync(WorkflowState state);
}
