using SolreTro.Api.Dto.Blob;
using SolreTro.Api.ServiceDefinitions;
using SolreTro.IO;
using System.IO;
using System.Threading.Tasks;

namespace SolreTro.Api.Sdk;

/// <summary>
/// Extension methods for the <see cref="IBlobService"/>.
/// </summary>
public static class IBlobServiceExtensions {
    /// <summary>
    /// Uploads a blob with a stream.
    /// </summary>
    /// <param name="service">The <see cref="IBlobService"/> instance.</param>
    /// <param name="blobUri">The blob URI.</param>
    /// <param name="stream">The <see cref="Stream"/> containing the blob data.</param>
    /// <returns>
    /// The response of the operation.
    /// </returns>
    public static Task<UploadBlobResponse> UploadBlobAsync(this IBlobService service, string blobUri, Stream stream) {
        // Defaults to not overwriting an existing blob.
        return service.UploadBlobAsync(blobUri, false, stream);
    }

    /// <summary>
    /// Uploads a blob with a stream.
    /// </summary>
    /// <param name="service">The <see cref="IBlobService"/> instance.</param>
    /// <param name="blobUri">The blob URI.</param>
    /// <param name="shouldOverwrite">The value indicating whether existing blobs should be overwritten.</param>
    /// <param name="stream">The <see cref="Stream"/> containing the blob data.</param>
    /// <returns>
    /// The response of the operation.
    /// </returns>
    public static async Task<UploadBlobResponse> UploadBlobAsync(this IBlobService service, string blobUri, bool shouldOverwrite, Stream stream) {
        using AsyncEnumerableBlobReader enumerableBlobReader = new AsyncEnumerableBlobReader(stream, true);
        // Each chunk becomes one request repeating the URI and overwrite flag, so every message is
        // self-describing.
        var enumerable = enumerableBlobReader.ReadAllAsync<UploadBlobRequest>(chunk => new UploadBlobRequest {
            BlobChunk = chunk,
            BlobUri = blobUri,
            ShouldOverwrite = shouldOverwrite
        });

        // Awaited inside the method so the reader stays undisposed until the upload completes;
        // returning the task directly would dispose it while chunks are still being read.
        return await service.UploadBlobAsync(enumerable);
    }
}
