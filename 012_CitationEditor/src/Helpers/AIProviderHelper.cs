/*
 * Answers questions about AI providers: which ones exist, their display names, default and
 * available models, and whether they stream. It asks a provider registry resolved once from the
 * service container in Initialize, and uses built-in values for two provider IDs when there is no
 * registry. Initialize must run before the others for any registry answer; until then, or if the
 * container has no registry, every method uses its fallback. The registry lives in a static field
 * shared by all callers, and each per-provider lookup prefers the registry's metadata whenever it
 * has an entry for the ID.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Extensions.DependencyInjection;
using CitationEditor.Properties;
using SolreTro.AI.Framework;

namespace CitationEditor.Helpers
{
    /// <summary>
    /// Helper class for working with AI providers.
    /// Delegates to IAIProviderRegistry when it is available.
    /// </summary>
    public static class AIProviderHelper
    {
        private static IServiceProvider serviceProvider;
        /// <summary>
        /// Null until Initialize runs, and still null if the container has no registry; every
        /// method checks it before choosing registry or fallback answers.
        /// </summary>
        private static IAIProviderRegistry providerRegistry;

        public static void Initialize(IServiceProvider serviceProvider)
        {
            // A null container throws here; calling Initialize again replaces both fields, so the
            // last call wins.
            AIProviderHelper.serviceProvider = serviceProvider ?? throw new ArgumentNullException(nameof(serviceProvider));
            // Resolve registry eagerly.
            providerRegistry = serviceProvider.GetService<IAIProviderRegistry>();
        }

        /// <summary>
        /// All registered provider IDs. Falls back to the two known providers if the registry is unavailable.
        /// </summary>
        public static IEnumerable<string> GetSupportedProviders()
        {
            // This list holds the same two IDs as the switch tables below, so without a registry
            // IsProviderRegistered accepts exactly these two.
            if (providerRegistry is null)
                return new[] { "OpenAI", "Gemini" };

            return providerRegistry.GetRegisteredProviders();
        }

        /// <summary>
        /// Human-readable display name from the provider's metadata.
        /// </summary>
        public static string GetProviderDisplayName(string providerId)
        {
            // Null or empty IDs return before any registry lookup, so the registry never sees
            // them.
            if (string.IsNullOrEmpty(providerId))
                return string.Empty;

            if (providerRegistry is not null)
            {
                // When the registry has no metadata for this ID, control falls through to the
                // built-in table. For example, "Gemini" missing from the registry still gets its
                // resource display name.
                var meta = providerRegistry.GetMetadata(providerId);
                if (meta is not null)
                    return meta.DisplayName;
            }

            // Any other unknown ID is echoed back unchanged as its own display name.
            return providerId switch
            {
                "OpenAI" => Resources.OpenAIDisplayNameText,
                "Gemini" => Resources.GoogleGeminiDisplayNameText,
                _ => providerId,
            };
        }

        public static string GetProviderDefaultModel(string providerId)
        {
            if (string.IsNullOrEmpty(providerId))
                return string.Empty;

            if (providerRegistry is not null)
            {
                var meta = providerRegistry.GetMetadata(providerId);
                if (meta is not null)
                    return meta.DefaultModel;
            }

            // An unknown ID yields the literal "default" rather than an empty string.
            return providerId switch
            {
                "OpenAI" => "gpt-4o",
                "Gemini" => "gemini-2.5-flash",
                _ => "default",
            };
        }

        public static IEnumerable<string> GetProviderAvailableModels(string providerId)
        {
            if (string.IsNullOrEmpty(providerId))
                return Enumerable.Empty<string>();

            if (providerRegistry is not null)
            {
                var meta = providerRegistry.GetMetadata(providerId);
                if (meta is not null)
                    return meta.AvailableModels;
            }

            // An unknown ID yields an empty sequence, not null.
            return providerId switch
            {
                "OpenAI" => new[] { "gpt-4o", "gpt-4o-mini", "gpt-4-turbo", "gpt-4", "gpt-3.5-turbo" },
                "Gemini" => new[] { "gemini-2.5-flash", "gemini-2.0-flash", "gemini-1.5-flash", "gemini-1.5-pro" },
                _ => Enumerable.Empty<string>(),
            };
        }

        public static bool ProviderSupportsStreaming(string providerId)
        {
            if (string.IsNullOrEmpty(providerId))
                return false;

            if (providerRegistry is not null)
            {
                var meta = providerRegistry.GetMetadata(providerId);
                if (meta is not null)
                    return meta.SupportsStreaming;
            }

            // With no metadata, streaming is assumed to be supported, even for IDs that match
            // neither built-in provider.
            return true;
        }

        public static bool IsProviderRegistered(string providerId)
        {
            if (string.IsNullOrEmpty(providerId))
                return false;

            // When a registry exists, it alone decides, and the fallback list is not consulted.
            if (providerRegistry is not null)
                return providerRegistry.IsProviderRegistered(providerId);

            // Enumerable.Contains compares strings ordinally and case-sensitively, so "openai" is
            // not found.
            return GetSupportedProviders().Contains(providerId);
        }

        /// <summary>
        /// Returns metadata for every provider registered via IAIProviderRegistry.
        /// </summary>
        public static IEnumerable<IAIProviderMetadata> GetAllProviderMetadata()
        {
            if (providerRegistry is not null)
                return providerRegistry.GetAllMetadata();

            // Without a registry the result is empty; no metadata is built for the two fallback
            // providers.
            return Enumerable.Empty<IAIProviderMetadata>();
        }
    }
}
