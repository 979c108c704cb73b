/*
 * Satisfies IBlobService without touching any storage: each call ignores its request and returns a
 * newly constructed response, either directly or already completed.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using SolreTro.Api.ServiceDefinitions;
using SolreTro.Api.Dto.Blob;

namespace CitationEditor.ServiceShims
{
    /// <summary>
    /// Shim implementation of IBlobService for desktop applications.
    /// </summary>
    internal class BlobServiceShim : IBlobService
    {
        public DeleteBlobResponse DeleteBlob(DeleteBlobRequest request)
        {
            return new DeleteBlobResponse();
        }

        public DeleteBlobFolderResponse DeleteBlobFolder(DeleteBlobFolderRequest request)
        {
            return new DeleteBlobFolderResponse();
        }

        public DoesBlobExistResponse DoesBlobExist(DoesBlobExistRequest request)
        {
            return new DoesBlobExistResponse();
        }

        /// <summary>
        /// An async iterator that awaits an already-completed task, so it never suspends, and then
        /// ends, so callers enumerating it receive zero items.
        /// </summary>
        public async IAsyncEnumerable<DownloadBlobResponse> DownloadBlobAsync(DownloadBlobRequest request)
        {
            await Task.CompletedTask;
            yield break;
        }

        public void Ping()
        {
        }

        /// <summary>
        /// The upload stream is never enumerated, so none of its requests are read.
        /// </summary>
        public Task<UploadBlobResponse> UploadBlobAsync(IAsyncEnumerable<UploadBlobRequest> requestEnumerable)
        {
            return Task.FromResult(new UploadBlobResponse());
        }
    }
}
