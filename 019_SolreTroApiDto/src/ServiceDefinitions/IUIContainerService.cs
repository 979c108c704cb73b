using SolreTro.Api.Dto.Workspace;
using System.ServiceModel;

namespace SolreTro.Api.ServiceDefinitions;

/// <summary>
/// The code-first gRPC contract of workspaces, their UI container and their canvases.
/// </summary>
[ServiceContract]
public interface IUIContainerService
{
    [OperationContract]
    GetCanvasItemsResponse GetCanvasItems(GetCanvasItemsRequest request);

    [OperationContract]
    GetUIContainerResponse GetUIContainer(GetUIContainerRequest request);

    [OperationContract]
    GetWorkspaceByIdResponse GetWorkspaceById(GetWorkspaceByIdRequest request);

    [OperationContract]
    void Ping();

    [OperationContract]
    UpdateLastAccessDateResponse UpdateLastAccessDate(UpdateLastAccessDateRequest request);
}
