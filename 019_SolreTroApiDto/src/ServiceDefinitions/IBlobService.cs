using SolreTro.Api.Dto.Blob;
using System.Collections.Generic;
using System.ServiceModel;
using System.Threading.Tasks;

namespace SolreTro.Api.ServiceDefinitions;

/// <summary>
/// The code-first gRPC contract of the blob store: blobs are addressed by URI and travel in chunks.
/// </summary>
[ServiceContract]
public interface IBlobService
{
    [OperationContract]
    DeleteBlobResponse DeleteBlob(DeleteBlobRequest request);

    [OperationContract]
    DeleteBlobFolderResponse DeleteBlobFolder(DeleteBlobFolderRequest request);

    [OperationContract]
    DoesBlobExistResponse DoesBlobExist(DoesBlobExistRequest request);

    /// <summary>
    /// Streams the blob back one chunk a response.
    /// </summary>
    [OperationContract]
    IAsyncEnumerable<DownloadBlobResponse> DownloadBlobAsync(DownloadBlobRequest request);

    [OperationContract]
    void Ping();

    /// <summary>
    /// Takes the blob as a stream of chunks; each request repeats the URI and the overwrite flag.
    /// </summary>
    [OperationContract]
    Task<UploadBlobResponse> UploadBlobAsync(IAsyncEnumerable<UploadBlobRequest> requestEnumerable);
}
