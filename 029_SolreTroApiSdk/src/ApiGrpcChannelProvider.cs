using Grpc.Net.Client;
using SolreTro.Configuration;
using SolreTro.DependencyInjection;
using Microsoft.Extensions.Options;
using System;

namespace SolreTro.Api.Sdk;

/// <summary>
/// Provides a provider for the <see cref="GrpcChannel"/> class.
/// </summary>
/// <remarks>
/// Initializes a new instance of the <see cref="ApiGrpcChannelProvider"/> class.
/// </remarks>
public class ApiGrpcChannelProvider : IGenericProvider<GrpcChannel> {

    /// <summary>
    /// Cached across calls so one connection is reused while the configured address keeps the same
    /// host and port; not guarded by a lock, so concurrent first calls may each build a channel.
    /// </summary>
    private GrpcChannel? currentChannel;
    private readonly IOptionsMonitor<ApiServiceOptions> optionsMonitor;

    public ApiGrpcChannelProvider(IOptionsMonitor<ApiServiceOptions> optionsMonitor) {
        this.optionsMonitor = optionsMonitor ??
            throw new ArgumentNullException(nameof(optionsMonitor));
    }

    /// <inheritdoc/>
    /// <remarks>
    /// Returns a cached <see cref="GrpcChannel"/> instance that has been already initialized.
    /// The channel is re-initialized if the API service options have changed.
    /// </remarks>
    public GrpcChannel Create() {
        var serviceOptions = optionsMonitor.CurrentValue;
        // Null options or a null Uri yield a null address, which then reaches
        // GrpcChannel.ForAddress on the first call and fails there.
        var address = serviceOptions?.Uri?.Trim();
        var target = TryGetChannelTarget(address);
        // Case-insensitive because host names are; a change of scheme or path with the same
        // authority keeps the old channel.
        if (currentChannel == null ||
            !string.Equals(currentChannel.Target, target, StringComparison.OrdinalIgnoreCase)) {
            // on the first call, initialize the channel or create a new instance for the current address if there was a change
            currentChannel = GrpcChannel.ForAddress(address!,
                new GrpcChannelOptions {
                    MaxReceiveMessageSize = null,   // NOTE: we want to increase the message size without hitting the 4MB limit
                    MaxSendMessageSize = null       // NOTE: we want to increase the message size without hitting the 4MB limit
                });
        }

        return currentChannel;

        // Returns the input unchanged when it is blank or not an absolute URI with a host, so such
        // values compare as raw strings.
        static string? TryGetChannelTarget(string? uri) {
            if (string.IsNullOrWhiteSpace(uri)) {
                return uri;
            }

            if (Uri.TryCreate(uri, UriKind.Absolute, out var parsedUri) &&
                !string.IsNullOrEmpty(parsedUri.Host)) {
                return parsedUri.Authority;
            }

            return uri;
        }
    }

    /// <inheritdoc/>
    /// <remarks>
    /// Overriding naming-based creation is not supported because the SDK does not
    /// require named services and currently has only one common API endpoint.
    /// </remarks>
    /// <exception cref="NotSupportedException">
    /// Thrown when the method is called.
    /// </exception>
    public GrpcChannel Create(string name) {
        // Only the unnamed Create overload is usable; any name-based lookup throws.
        throw new NotSupportedException();
    }
}
