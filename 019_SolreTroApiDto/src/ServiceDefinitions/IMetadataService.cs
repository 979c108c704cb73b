using SolreTro.Api.Dto.Metadata;
using System.ServiceModel;

namespace SolreTro.Api.ServiceDefinitions;

/// <summary>
/// The code-first gRPC contract of the metadata lists (the named pick lists of a project).
/// </summary>
[ServiceContract]
public interface IMetadataService
{
    [OperationContract]
    AddToListResponse AddToList(AddToListRequest request);

    [OperationContract]
    GetMetadataListResponse GetMetadataList(GetMetadataListRequest request);

    [OperationContract]
    GetMetadataListItemResponse GetMetadataListItem(GetMetadataListItemRequest request);

    [OperationContract]
    MergeMetadataResponse MergeMetadata(MergeMetadataRequest request);

    [OperationContract]
    void Ping();
}
