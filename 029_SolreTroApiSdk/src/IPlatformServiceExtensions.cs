/*
 * Uploads a configuration package by turning a stream into a sequence of request messages, one per
 * chunk, for the platform service's streaming call; the shorter overload passes false for
 * shouldOverride.
 */
using Google.Protobuf;
using SolreTro.Api.Dto.Platform;
using SolreTro.IO;
using System;
using System.IO;
using System.Threading.Tasks;
using IPlatformService = SolreTro.Api.ServiceDefinitions.IPlatformService;

namespace SolreTro.Api.Sdk;

public static class IPlatformServiceExtensions
{
    public static Task<RegisterConfigurationPackageResponse> RegisterConfigurationPackageAsync(
        this IPlatformService service,
        Stream stream)
        => service.RegisterConfigurationPackageAsync(false, stream);

    public static async Task<RegisterConfigurationPackageResponse> RegisterConfigurationPackageAsync(
        this IPlatformService service,
        Boolean shouldOverride,
        Stream stream)
    {
        // Disposed when the method returns, which is after the awaited call completes, so the
        // reader stays open while the service pulls chunks.
        using var enumerator = new SolreTro.IO.AsyncEnumerableBlobReader(stream, true);
        return await service.RegisterConfigurationPackageAsync(
            enumerator.ReadAllAsync<RegisterConfigurationPackageRequest>(chunk => new RegisterConfigurationPackageRequest
            {
                ConfigurationPackageStreamChunk = ByteString.CopyFrom(chunk),
                ShouldOverride = shouldOverride
            }));
    }
}
