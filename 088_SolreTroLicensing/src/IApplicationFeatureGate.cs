using System;
using System.Collections.Generic;

namespace SolreTro.Licensing;

/// <summary>
/// Contract for client applications to consume licensing feature state.
/// </summary>
public interface IApplicationFeatureGate
{
    /// <summary>
    /// Gets whether AI-assisted capabilities are globally disabled by the client.
    /// </summary>
    bool IsAiGloballyDisabled { get; }

    /// <summary>
    /// Evaluates whether a feature is currently enabled.
    /// </summary>
    /// <param name="featureDotPath">Dot-path feature identifier.</param>
    bool IsFeatureEnabled(string featureDotPath);

    /// <summary>
    /// Gets all known features and last known enabled state.
    /// </summary>
    /// <returns>Feature nodes.</returns>
    IReadOnlyList<FeatureNode> GetAllFeatures();

    /// <summary>
    /// Forces refresh of cached feature mappings.
    /// </summary>
    void Refresh();

    /// <summary>
    /// Gets last successful online synchronization time.
    /// </summary>
    DateTimeOffset? LastSyncTime { get; }
}
