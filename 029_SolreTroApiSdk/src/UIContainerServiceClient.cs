/*
 * Client for workspace and UI container queries. Every method gets a channel from the provider,
 * creates an IUIContainerService proxy on it via protobuf-net.Grpc and forwards its single
 * request, returning the response as is; the provider is the only state.
 */
using SolreTro.Api.Dto.Workspace;
using SolreTro.Api.ServiceDefinitions;
using ProtoBuf.Grpc.Client;
using System;

namespace SolreTro.Api.Sdk;

public class UIContainerServiceClient : IUIContainerService
{
    #region Members

    private readonly ApiGrpcChannelProvider channelProvider;

    #endregion

    #region Constructor

    public UIContainerServiceClient(ApiGrpcChannelProvider channelProvider)
    {
        // The null check at construction keeps every later call from failing on a missing
        // provider.
        this.channelProvider = channelProvider ?? throw new ArgumentNullException(nameof(channelProvider));
    }

    #endregion

    #region Public methods

    public GetCanvasItemsResponse GetCanvasItems(
        GetCanvasItemsRequest request)
        => channelProvider.Create().CreateGrpcService<IUIContainerService>().GetCanvasItems(request);

    public GetUIContainerResponse GetUIContainer(
        GetUIContainerRequest request)
        => channelProvider.Create().CreateGrpcService<IUIContainerService>().GetUIContainer(request);

    public GetWorkspaceByIdResponse GetWorkspaceById(
        GetWorkspaceByIdRequest request)
        => channelProvider.Create().CreateGrpcService<IUIContainerService>().GetWorkspaceById(request);

    public void Ping()
        => channelProvider.Create().CreateGrpcService<IUIContainerService>().Ping();

    /// <summary>
    /// Despite being an update, it is a plain synchronous request and response like the reads above
    /// it.
    /// </summary>
    public UpdateLastAccessDateResponse UpdateLastAccessDate(UpdateLastAccessDateRequest request)
        => channelProvider.Create().CreateGrpcService<IUIContainerService>().UpdateLastAccessDate(request);

    #endregion
}
