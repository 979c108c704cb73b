/*
 * Keeps two thread-safe maps keyed by the same provider id, one from id to service type and one
 * from id to metadata. The default ordinal, case-sensitive comparer is used. RegisterProvider
 * validates its input and then writes both maps, and registering an id again overwrites both
 * entries. Lookups return null or false for a null or empty id instead of throwing. The two maps
 * are written one after the other, so a concurrent reader can briefly see an id in one map but not
 * the other.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Extensions.Logging;

namespace SolreTro.AI.Framework
{
	/// <summary>
	/// Provides a thread-safe central registry for discovering and managing AI service
	/// providers. Each provider is stored with its service type and its metadata.
	/// </summary>
	public class AIProviderRegistry : IAIProviderRegistry
    {
        private readonly ConcurrentDictionary<string, Type> serviceTypes;
        private readonly ConcurrentDictionary<string, IAIProviderMetadata> metadata;
        private readonly ILogger<AIProviderRegistry> logger;

        /// <summary>
        /// The logger is optional, and every log call uses ?., so passing null just turns logging
        /// off.
        /// </summary>
        public AIProviderRegistry(ILogger<AIProviderRegistry> logger = null)
        {
            this.logger = logger;
            serviceTypes = new ConcurrentDictionary<string, Type>();
            metadata = new ConcurrentDictionary<string, IAIProviderMetadata>();
        }

        public void RegisterProvider(string providerId, Type serviceType, IAIProviderMetadata metadata)
        {
            if (string.IsNullOrEmpty(providerId))
            {
                throw new ArgumentException("Provider ID cannot be null or empty", nameof(providerId));
            }
            if (serviceType == null)
            {
                throw new ArgumentNullException(nameof(serviceType));
            }
            if (metadata == null)
            {
                throw new ArgumentNullException(nameof(metadata));
            }
            // This runs only after the null checks, so serviceType is known to be non-null here.
            // The type must be IAIService or assignable to it.
            if (!typeof(IAIService).IsAssignableFrom(serviceType))
            {
                throw new ArgumentException($"Service type {serviceType.Name} must implement IAIService", nameof(serviceType));
            }

            // If the id is already registered, the new type and metadata replace the old ones; the
            // last call wins.
            serviceTypes.AddOrUpdate(providerId, serviceType, (key, oldValue) => serviceType);
            this.metadata.AddOrUpdate(providerId, metadata, (key, oldValue) => metadata);

            logger?.LogInformation("Registered AI provider: {ProviderId} ({DisplayName}) with service type {ServiceType}", 
                providerId, metadata.DisplayName, serviceType.Name);
        }

        public bool UnregisterProvider(string providerId)
        {
            if (string.IsNullOrEmpty(providerId))
            {
                return false;
            }

            // Both removals are attempted even if the first fails, so a partly registered id is
            // still cleaned up. The method returns true if either removal happened.
            bool serviceTypeRemoved = serviceTypes.TryRemove(providerId, out _);
            bool serviceRemoved = this.metadata.TryRemove(providerId, out _);

            if (serviceTypeRemoved || serviceRemoved)
            {
                logger?.LogInformation("Unregistered AI provider: {ProviderId}", providerId);
                return true;
            }

            return false;
        }

        public Type GetServiceType(string providerId)
        {
            if (string.IsNullOrEmpty(providerId))
            {
                return null;
            }

            serviceTypes.TryGetValue(providerId, out var serviceType);
            return serviceType;
        }

        public IAIProviderMetadata GetMetadata(string providerId)
        {
            if (string.IsNullOrEmpty(providerId))
            {
                return null;
            }

            this.metadata.TryGetValue(providerId, out var metadata);
            return metadata;
        }

        /// <summary>
        /// Returns a copied list, so callers can enumerate it while the registry changes. Ids are
        /// taken from the service-type map only.
        /// </summary>
        public IEnumerable<string> GetRegisteredProviders()
        {
            return serviceTypes.Keys.ToList();
        }

        public IEnumerable<IAIProviderMetadata> GetAllMetadata()
        {
            // The order of the metadata is not tied to the order of GetRegisteredProviders.
            return metadata.Values.ToList();
        }

        public bool IsProviderRegistered(string providerId)
        {
            if (string.IsNullOrEmpty(providerId))
            {
                return false;
            }

            return serviceTypes.ContainsKey(providerId);
        }

        public void Clear()
        {
            // The count is read before clearing, so a registration made concurrently in between
            // can make the logged number differ from what was actually removed.
            var count = serviceTypes.Count;
            serviceTypes.Clear();
            metadata.Clear();

            logger?.LogInformation("Cleared {Count} registered AI providers", count);
		}
    }
}
