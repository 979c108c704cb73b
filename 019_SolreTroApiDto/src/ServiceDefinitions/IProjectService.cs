using SolreTro.Api.Dto.Project;
using System.Collections.Generic;
using System.ServiceModel;
using System.Threading.Tasks;

namespace SolreTro.Api.ServiceDefinitions;

/// <summary>
/// The code-first gRPC contract of the project store. It also takes the event-sourcing batches, so
/// a project service is submitted changes through the same connection.
/// </summary>
[ServiceContract]
public interface IProjectService : IEventSourcingService
{
    /// <summary>
    /// Takes the import file as a stream of chunks; each request repeats the project id.
    /// </summary>
    [OperationContract]
    Task<BulkImportResponse> BulkImportAsync(IAsyncEnumerable<BulkImportRequest> requestEnumerable);

    [OperationContract]
    ExecuteQueryResponse ExecuteQuery(ExecuteQueryRequest request);

    [OperationContract]
    Task<GenerateReportResponse> GenerateReportAsync(GenerateReportRequest request);

    [OperationContract]
    GetNextItemKeysResponse GetNextItemKeys(GetNextItemKeysRequest request);

    [OperationContract]
    GetObjectResponse GetObject(GetObjectRequest request);

    [OperationContract]
    GetRelatedResponse GetRelated(GetRelatedRequest request);

    [OperationContract]
    GetObjectRelationshipsResponse GetObjectRelationships(GetObjectRelationshipsRequest request);

    [OperationContract]
    GetProjectResponse GetProject(GetProjectRequest request);

    [OperationContract]
    GetProjectIdOfModelItemResponse GetProjectIdOfModelItem(GetProjectIdOfModelItemRequest request);

    [OperationContract]
    GetRecentProjectsResponse GetRecentProjects(GetRecentProjectsRequest request);

    [OperationContract]
    GetSupportedImportFileFormatsResponse GetSupportedImportFileFormats(GetSupportedImportFileFormatsRequest request);

    [OperationContract]
    void Ping();

    [OperationContract]
    ExecuteSearchResponse Search(ExecuteSearchRequest request);
}
