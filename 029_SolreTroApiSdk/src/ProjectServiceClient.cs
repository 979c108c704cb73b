/*
 * Client for project operations and submitted changes. Each method obtains a channel from the
 * provider, creates a protobuf-net.Grpc proxy for IProjectService on it and forwards its argument,
 * returning the response or task unchanged; the provider kept from the constructor is the only
 * state.
 */
using SolreTro.Api.Dto.EventSourcing;
using SolreTro.Api.Dto.Project;
using SolreTro.Api.ServiceDefinitions;
using ProtoBuf.Grpc.Client;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace SolreTro.Api.Sdk;

/// <summary>
/// Implements two service interfaces, so one instance can be passed where either contract is
/// expected.
/// </summary>
public class ProjectServiceClient : IProjectService, IEventSourcingService
{
    #region Members

    private readonly ApiGrpcChannelProvider channelProvider;

    #endregion

    #region Constructor

    public ProjectServiceClient(ApiGrpcChannelProvider channelProvider)
    {
        // Throws at construction for a null provider, so later calls never reach a null field.
        this.channelProvider = channelProvider ?? throw new ArgumentNullException(nameof(channelProvider));
    }

    #endregion

    #region Public methods

    /// <summary>
    /// Client-streaming upload; IProjectServiceExtensions.BulkImportAsync builds this sequence from
    /// a stream and a project id.
    /// </summary>
    public Task<BulkImportResponse> BulkImportAsync(
        IAsyncEnumerable<BulkImportRequest> requestEnumerable)
        => channelProvider.Create().CreateGrpcService<IProjectService>().BulkImportAsync(requestEnumerable);

    public ExecuteQueryResponse ExecuteQuery(
        ExecuteQueryRequest request)
        => channelProvider.Create().CreateGrpcService<IProjectService>().ExecuteQuery(request);

    /// <summary>
    /// The proxy's task is returned without awaiting, so the caller observes completion and any
    /// fault of the remote call through it.
    /// </summary>
    public Task<GenerateReportResponse> GenerateReportAsync(
        GenerateReportRequest request)
        => channelProvider.Create().CreateGrpcService<IProjectService>().GenerateReportAsync(request);

    public GetNextItemKeysResponse GetNextItemKeys(
        GetNextItemKeysRequest request)
        => channelProvider.Create().CreateGrpcService<IProjectService>().GetNextItemKeys(request);

    public GetObjectResponse GetObject(
        GetObjectRequest request)
        => channelProvider.Create().CreateGrpcService<IProjectService>().GetObject(request);

    public GetRelatedResponse GetRelated(
        GetRelatedRequest request)
        => channelProvider.Create().CreateGrpcService<IProjectService>().GetRelated(request);

    public GetObjectRelationshipsResponse GetObjectRelationships(
        GetObjectRelationshipsRequest request)
        => channelProvider.Create().CreateGrpcService<IProjectService>().GetObjectRelationships(request);

    public GetProjectResponse GetProject(
        GetProjectRequest request)
        => channelProvider.Create().CreateGrpcService<IProjectService>().GetProject(request);

    public GetProjectIdOfModelItemResponse GetProjectIdOfModelItem(
        GetProjectIdOfModelItemRequest request)
        => channelProvider.Create().CreateGrpcService<IProjectService>().GetProjectIdOfModelItem(request);

    public GetRecentProjectsResponse GetRecentProjects(
        GetRecentProjectsRequest request)
        => channelProvider.Create().CreateGrpcService<IProjectService>().GetRecentProjects(request);

    public GetSupportedImportFileFormatsResponse GetSupportedImportFileFormats(
        GetSupportedImportFileFormatsRequest request)
        => channelProvider.Create().CreateGrpcService<IProjectService>().GetSupportedImportFileFormats(request);

    /// <summary>
    /// Ping also goes through a channel obtained from the provider, so it exercises both the
    /// provider and the remote service.
    /// </summary>
    public void Ping()
        => channelProvider.Create().CreateGrpcService<IProjectService>().Ping();

    public ExecuteSearchResponse Search(
        ExecuteSearchRequest request)
        => channelProvider.Create().CreateGrpcService<IProjectService>().Search(request);

    /// <summary>
    /// Part of IEventSourcingService, yet forwarded through the IProjectService proxy like every
    /// other method here.
    /// </summary>
    public EventSourcingResponse SubmitChanges(
        EventSourcingRequest request)
        => channelProvider.Create().CreateGrpcService<IProjectService>().SubmitChanges(request);

    #endregion
}
