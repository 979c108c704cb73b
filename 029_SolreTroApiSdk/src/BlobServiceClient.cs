/*
 * Forwards each IBlobService call to the remote blob service over gRPC. Every method asks the
 * channel provider for the shared channel, which is rebuilt only when the configured address's
 * authority changes. It then builds a code-first IBlobService proxy on that channel and passes the
 * request through unchanged, so callers can use this class like a local IBlobService.
 */
using SolreTro.Api.Dto.Blob;
using SolreTro.Api.ServiceDefinitions;
using ProtoBuf.Grpc.Client;
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Threading.Tasks;

namespace SolreTro.Api.Sdk;

public class BlobServiceClient : IBlobService {

    private readonly ApiGrpcChannelProvider channelProvider;

    public BlobServiceClient(ApiGrpcChannelProvider channelProvider) {
        this.channelProvider = channelProvider ??
            throw new ArgumentNullException(nameof(channelProvider));
    }

    public void Ping() {
        var channel = channelProvider.Create();
        var serviceClient = GrpcClientFactory.CreateGrpcService<IBlobService>(channel);
        serviceClient.Ping();
    }

    public DeleteBlobResponse DeleteBlob(DeleteBlobRequest request) {
        var channel = channelProvider.Create();
        var serviceClient = GrpcClientFactory.CreateGrpcService<IBlobService>(channel);
        return serviceClient.DeleteBlob(request);
    }

    public DeleteBlobFolderResponse DeleteBlobFolder(DeleteBlobFolderRequest request) {
        var channel = channelProvider.Create();
        var serviceClient = GrpcClientFactory.CreateGrpcService<IBlobService>(channel);
        return serviceClient.DeleteBlobFolder(request);
    }

    public DoesBlobExistResponse DoesBlobExist(DoesBlobExistRequest request) {
        var channel = channelProvider.Create();
        var serviceClient = GrpcClientFactory.CreateGrpcService<IBlobService>(channel);
        return serviceClient.DoesBlobExist(request);
    }

    /// <summary>
    /// Re-yields each server-streamed chunk as it arrives. The proxy stream is given
    /// CancellationToken.None, so no caller token can cancel it.
    /// </summary>
    public async IAsyncEnumerable<DownloadBlobResponse> DownloadBlobAsync(DownloadBlobRequest request) {
        var channel = channelProvider.Create();
        var serviceClient = GrpcClientFactory.CreateGrpcService<IBlobService>(channel);
        await foreach (var serverResponse in serviceClient.DownloadBlobAsync(request).WithCancellation(CancellationToken.None)) {
            yield return serverResponse;
        }
    }

    /// <summary>
    /// The request is a client stream of chunks, such as the one IBlobServiceExtensions builds from
    /// a Stream. The awaited result is the single response for the whole upload.
    /// </summary>
    public async Task<UploadBlobResponse> UploadBlobAsync(IAsyncEnumerable<UploadBlobRequest> request) {
        var channel = channelProvider.Create();
        var serviceClient = GrpcClientFactory.CreateGrpcService<IBlobService>(channel);
        return await serviceClient.UploadBlobAsync(request);
    }
}
