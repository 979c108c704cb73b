/*
 * Bulk-imports a stream into a project by wrapping the stream in a blob reader and sending one
 * request per chunk to the project service's streaming call.
 */
using Google.Protobuf;
using SolreTro.Api.Dto.Project;
using SolreTro.IO;
using System;
using System.IO;
using System.Threading.Tasks;
using IProjectService = SolreTro.Api.ServiceDefinitions.IProjectService;

namespace SolreTro.Api.Sdk;

public static class IProjectServiceExtensions
{
    public static async Task<BulkImportResponse> BulkImportAsync(
        this IProjectService service,
        Guid projectId,
        Stream stream)
    {
        using var enumerator = new SolreTro.IO.AsyncEnumerableBlobReader(stream, true);
        // Every chunk repeats the project id, formatted with braces by the "B" specifier.
        return await service.BulkImportAsync(
            enumerator.ReadAllAsync<BulkImportRequest>(chunk => new BulkImportRequest
            {
                BlobChunk = ByteString.CopyFrom(chunk),
                ProjectId = projectId.ToString("B")
            }));
    }
}
