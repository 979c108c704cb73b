using System;
using System.Collections.Generic;

namespace SolreTro.AI.Framework
{
	/// <summary>
	/// Defines a registry of AI service providers for GenAI application development.
	/// Supports dynamic provider registration and discovery.
	/// </summary>
	public interface IAIProviderRegistry
    {
		/// <summary>
		/// Registers an AI service provider with the registry.
		/// </summary>
		/// <param name="providerId">Unique identifier for the provider (e.g., "OpenAI", "Perplexity").</param>
		/// <param name="serviceType">The service implementation type.</param>
		/// <param name="metadata">Provider metadata information.</param>
		/// <exception cref="ArgumentNullException">Thrown when serviceType or metadata is null.</exception>
		void RegisterProvider(string providerId, Type serviceType, IAIProviderMetadata metadata);
        
		/// <summary>
		/// Unregisters an AI service provider.
		/// </summary>
		/// <param name="providerId">The provider identifier to unregister.</param>
		/// <returns>True if the provider was found and removed; otherwise, false.</returns>
		bool UnregisterProvider(string providerId);
        
		/// <summary>
		/// Gets the registered service type for a provider.
		/// </summary>
		/// <param name="providerId">The provider identifier.</param>
		/// <returns>The registered service type; otherwise, null.</returns>
		Type GetServiceType(string providerId);
        
		/// <summary>
		/// Gets the metadata for a registered provider.
		/// </summary>
		/// <param name="providerId">The provider identifier.</param>
		/// <returns>The provider metadata; otherwise, null.</returns>
		IAIProviderMetadata GetMetadata(string providerId);
        
		/// <summary>
		/// Gets all registered provider identifiers.
		/// </summary>
		/// <returns>Collection of registered provider IDs.</returns>
		IEnumerable<string> GetRegisteredProviders();
        
		/// <summary>
		/// Gets metadata for all registered providers.
		/// </summary>
		/// <returns>Collection of provider metadata.</returns>
		IEnumerable<IAIProviderMetadata> GetAllMetadata();
        
		/// <summary>
		/// Determines whether a provider is registered.
		/// </summary>
		/// <param name="providerId">The provider identifier.</param>
		/// <returns>True if the provider is registered; otherwise, false.</returns>
		bool IsProviderRegistered(string providerId);
        
		/// <summary>
		/// Clears all registered providers.
		/// </summary>
		void Clear();
    }
}
