/*
 * Supplies custom icon bytes for a content URI by asking the icon cache for the entry and, on a
 * miss, letting it call a download that streams blob chunks from the blob service into memory. A
 * blank URI yields null without touching the cache, and a download that produces no bytes also
 * yields null.
 */
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using SolreTro.Api.Dto.Blob;
using SolreTro.Api.ServiceDefinitions;
using SolreTro.Windows;

namespace Obnonor.UIModule
{
    /// <summary>
    /// Bridges <see cref="IBlobService"/> downloads to <see cref="ICustomIconContentCache"/> without
    /// pulling transport or auth concerns into the WPF shell layer.
    /// </summary>
    public sealed class BlobCustomIconContentProvider : ICustomIconContentProvider
    {
        private readonly IBlobService blobService;
        private readonly ICustomIconContentCache cache;

        public BlobCustomIconContentProvider(IBlobService blobService, ICustomIconContentCache cache)
        {
            this.blobService = blobService ?? throw new ArgumentNullException(nameof(blobService));
            this.cache = cache ?? throw new ArgumentNullException(nameof(cache));
        }

        public Task<byte[]> GetIconBytesAsync(string contentUri, CancellationToken cancellationToken = default)
        {
            if (string.IsNullOrWhiteSpace(contentUri))
            {
                return Task.FromResult<byte[]>(null);
            }

            // DownloadAsync is passed as the factory, so whether a download happens depends on the
            // cache.
            return cache.GetOrAddAsync(contentUri, DownloadAsync, cancellationToken);
        }

        private async Task<byte[]> DownloadAsync(string contentUri, CancellationToken cancellationToken)
        {
            using var buffer = new MemoryStream();
            var request = new DownloadBlobRequest
            {
                BlobUri = contentUri
            };

            await foreach (var response in blobService.DownloadBlobAsync(request))
            {
                // Cancellation is checked only between received chunks, so a cancel takes effect
                // once the next chunk arrives.
                cancellationToken.ThrowIfCancellationRequested();
                if (response?.BlobChunk != null && response.BlobChunk.Length > 0)
                {
                    buffer.Write(response.BlobChunk, 0, response.BlobChunk.Length);
                }
            }

            var bytes = buffer.ToArray();
            // An empty download maps to null, the same result as a blank URI.
            return bytes.Length == 0 ? null : bytes;
        }
    }
}
