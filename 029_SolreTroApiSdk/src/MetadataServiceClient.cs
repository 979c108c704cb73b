/*
 * Client-side implementation of the metadata service that forwards each call to a gRPC proxy.
 * Every method asks the stored channel provider for a channel, builds a code-first proxy for
 * IMetadataService on it with protobuf-net.Grpc, and returns the proxy's result unchanged; no
 * other state is kept between calls.
 */
using SolreTro.Api.Dto.Metadata;
using SolreTro.Api.ServiceDefinitions;
using ProtoBuf.Grpc.Client;
using System;

namespace SolreTro.Api.Sdk;

public class MetadataServiceClient : IMetadataService
{
    #region Members

    private readonly ApiGrpcChannelProvider channelProvider;

    #endregion

    #region Constructor

    public MetadataServiceClient(ApiGrpcChannelProvider channelProvider)
    {
        // A null provider fails here rather than on the first remote call.
        this.channelProvider = channelProvider ?? throw new ArgumentNullException(nameof(channelProvider));
    }

    #endregion

    #region Public methods

    public AddToListResponse AddToList(AddToListRequest request)
        => channelProvider.Create().CreateGrpcService<IMetadataService>().AddToList(request);

    public GetMetadataListResponse GetMetadataList(GetMetadataListRequest request)
        => channelProvider.Create().CreateGrpcService<IMetadataService>().GetMetadataList(request);

    public GetMetadataListItemResponse GetMetadataListItem(GetMetadataListItemRequest request)
        => channelProvider.Create().CreateGrpcService<IMetadataService>().GetMetadataListItem(request);

    public MergeMetadataResponse MergeMetadata(MergeMetadataRequest request)
        => channelProvider.Create().CreateGrpcService<IMetadataService>().MergeMetadata(request);

    public void Ping()
        => channelProvider.Create().CreateGrpcService<IMetadataService>().Ping();

    #endregion
}
