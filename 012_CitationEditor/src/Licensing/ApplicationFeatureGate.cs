using System;
using System.Collections.Generic;
using SolreTro.Licensing;
using SolreTro.Windows.Diagnostics;

namespace CitationEditor.Licensing;

/// <summary>
/// Provides centralized feature gating logic for the in8Cite Application.
/// Evaluates subscription templates and license feature selections to determine
/// feature enablement across the complete feature tree.
/// </summary>
public class ApplicationFeatureGate: SolreTro.Licensing.IApplicationFeatureGate
{
    #region Constants

    /// <summary>
    /// Feature path for the global AI disable feature in the tree.
    /// Path components must match the structure returned by IFeatureTemplateParser.ParseTemplate.
    /// </summary>
    private const string AiDisableFeaturePath = "AI Options.Disable All AI";

    /// <summary>
    /// Default Cryptolens feature template with AI Disable feature.
    /// </summary>
    private const string CryptoLensFeatureJson = "[[\"AI Options\", [\"Disable All AI\"]]]";

    #endregion

    #region Fields

    private readonly ILicensing licensing;
    private readonly IFeatureTemplateParser templateParser;
    /// <summary>
    /// Null until the first initialization. After that it is replaced as a whole by Initialize,
    /// never edited in place except for node flags.
    /// </summary>
    private List<FeatureNode>? cachedFeatures;
    private DateTimeOffset? lastSyncTime;
    private bool isInitialized;
    private readonly object initializationLock = new object();

    #endregion  

    #region Constructor

    /// <summary>
    /// Initializes a new instance of the ApplicationFeatureGate class.
    /// Defers all expensive initialization until first use (lazy initialization).
    /// </summary>
    /// <param name="licensing">The licensing service instance.</param>
    /// <param name="templateParser">The feature template parser service instance.</param>
    public ApplicationFeatureGate(ILicensing licensing, IFeatureTemplateParser templateParser)
    {
        // Both services are required. The null checks here make every later use safe to call
        // without checks.
        this.licensing = licensing ?? throw new ArgumentNullException(nameof(licensing));
        this.templateParser = templateParser ?? throw new ArgumentNullException(nameof(templateParser));
    }

    #endregion

    #region Public Properties

    /// <summary>
    /// Gets a value indicating whether AI features are globally disabled.
    /// Checks the AI Options.Disable All AI feature path.
    /// </summary>
    public bool IsAiGloballyDisabled
    {
        get
        {
            EnsureInitialized();
            var aiDisableFeature = FindFeatureByPath(AiDisableFeaturePath);
            // True only when the license selection marked this node, which also sets Disabled. If
            // the template has no such node, AI stays enabled.
            return aiDisableFeature?.IsSelectedInLicense == true && aiDisableFeature.Status == FeatureStatus.DisabledByLicense;
        }
    }

    /// <summary>
    /// Gets the last time features were synchronized with the license server.
    /// </summary>
    public DateTimeOffset? LastSyncTime => lastSyncTime;

    #endregion

    #region Public Methods

    /// <summary>
    /// Determines whether a feature is enabled based on its dot-notation path.
    /// A feature is considered enabled if its status is Unchanged or Enabled.
    /// </summary>
    /// <param name="featureDotPath">The dot-notation path to the feature (e.g., "AI Options.Disable All AI" or "AI Options").</param>
    /// <returns>true if the feature is enabled; otherwise, false.</returns>
    public bool IsFeatureEnabled(string featureDotPath)
    {
        // Loading runs even for an empty path, so the first call of any kind pays the
        // initialization cost.
        EnsureInitialized();

        if (string.IsNullOrWhiteSpace(featureDotPath))
        {
            return true; // Empty path, default to enabled
        }

        var feature = FindFeatureByPath(featureDotPath);
        if (feature == null)
        {
            // An unknown path, including a misspelled one, counts as enabled.
            return true; // Feature not found in tree, default to enabled (missing rule = enabled)
        }

        // Enabled features: Enabled status
        // Disabled features: any other status
        return feature.Status == FeatureStatus.Enabled;
    }

    /// <summary>
    /// Gets all features in the evaluated tree with their current status.
    /// </summary>
    /// <returns>A read-only collection of all feature nodes in the tree.</returns>
    public IReadOnlyList<FeatureNode> GetAllFeatures()
    {
        EnsureInitialized();

        if (cachedFeatures == null)
        {
            // Each call before any features exist returns a new empty list.
            return new List<FeatureNode>();
        }

        // This wraps the current list. After Refresh replaces the list, an earlier returned
        // wrapper still shows the old nodes.
        return cachedFeatures.AsReadOnly();
    }

    /// <summary>
    /// Refreshes the feature gate by re-evaluating subscription template and license selection.
    /// This is typically called after revalidation detects license changes.
    /// </summary>
    public void Refresh()
    {
        // Takes the same lock as lazy initialization, so a refresh and a first load never run at
        // the same time.
        lock (initializationLock)
        {
            // Force re-initialization with current license state
            Initialize();
            // Setting the flag here means a Refresh before any read also counts as the first
            // initialization.
            isInitialized = true; // Ensure we stay initialized after refresh
        }
    }

    #endregion

    #region Private Methods

    /// <summary>
    /// Ensures the feature gate is initialized. If not, triggers lazy initialization.
    /// </summary>
    private void EnsureInitialized()
    {
        // Once set, the flag lets readers skip the lock.
        if (isInitialized)
        {
            return; // Fast path once initialized
        }

        lock (initializationLock)
        {
            // Another thread may have finished initializing while this one waited for the lock.
            if (isInitialized)
            {
                return; // Double-check after acquiring lock
            }

            // Perform the expensive initialization now
            Initialize();
            // Initialize catches every exception, so this always runs. A failed load is not
            // retried until Refresh.
            isInitialized = true;
        }
    }

    /// <summary>
    /// Performs the actual initialization work. Called lazily on first use.
    /// </summary>
    private void Initialize()
    {
        var sw = System.Diagnostics.Stopwatch.StartNew();
        StartupTracing.TraceSource.TraceEventAsync(System.Diagnostics.TraceEventType.Verbose, 0,
            $"ApplicationFeatureGate.Initialize() start (lazy initialization): {sw.ElapsedMilliseconds} ms");

        try
        {
            // Step 1: Get subscription template (product feature template)
            string productTemplate = GetDefaultFeatureTemplate();
            // The tree must be parsed before inverse marking and selection, since both look up
            // nodes in cachedFeatures.
            cachedFeatures = templateParser.ParseTemplate(productTemplate);

            // Step 2: Mark inverse features (e.g., "Disable All AI" has IsInverse = true)
            MarkInverseFeatures();

            // Step 3: Apply license feature selection (user-selected features)
            var localLicenseInfo = licensing?.GetLocalLicenseInformation();
            string? licenseFeatureSelection = GetLicenseFeatureSelection(localLicenseInfo);
            // The license selection is applied last, after inverse marking.
            ApplyLicenseFeatureSelection(licenseFeatureSelection);

            // Step 4: Capture sync time
            lastSyncTime = localLicenseInfo?.LastSyncTime;

            StartupTracing.TraceSource.TraceEventAsync(System.Diagnostics.TraceEventType.Verbose, 0,
                $"ApplicationFeatureGate.Initialize() complete: {sw.ElapsedMilliseconds} ms");
        }
        catch (Exception ex)
        {
            // On any error, use fallback template
            try
            {
                // The fallback applies no license selection, so every feature keeps its parsed
                // status and IsAiGloballyDisabled is false.
                cachedFeatures = templateParser.ParseTemplate(CryptoLensFeatureJson);
                MarkInverseFeatures();
            }
            catch
            {
                // If even the fallback fails, the tree is empty and every path counts as enabled.
                cachedFeatures = new List<FeatureNode>();
            }
            // Cleared so callers can tell that no license data was applied.
            lastSyncTime = null;

            StartupTracing.TraceSource.TraceEventAsync(System.Diagnostics.TraceEventType.Warning, 0,
                $"ApplicationFeatureGate.Initialize() failed, using defaults: {sw.ElapsedMilliseconds} ms - {ex.Message}");
        }
    }

    /// <summary>
    /// Gets the default feature template from licensing or Cryptolens.
    /// </summary>
    /// <returns>The JSON-encoded feature template.</returns>
    private string GetDefaultFeatureTemplate()
    {
        try
        {
            // Try to get from licensing service (primary source)
            string? productTemplate = licensing.GetProductFeatureTemplate();
            // A blank template is treated like a missing one, and exceptions from the licensing
            // service are swallowed. Both fall back to the built-in template.
            if (!string.IsNullOrWhiteSpace(productTemplate))
            {
                return productTemplate;
            }
        }
        catch (Exception)
        {
        }

        // Fallback: use hardcoded Cryptolens template
        return CryptoLensFeatureJson;
    }

    /// <summary>
    /// Gets the feature selection from a pre-loaded license information object.
    /// </summary>
    /// <param name="licenseInfo">The local license information (already loaded by the caller).</param>
    /// <returns>The JSON-encoded feature selection, or null if not found.</returns>
    private string? GetLicenseFeatureSelection(ILocalLicenseInformation? licenseInfo)
    {
        if (licenseInfo == null)
        {
            // Without license information, no selection is applied and every feature keeps its
            // template status.
            return null; // No pre-loaded license info, return defaults
        }

        // Return the pre-loaded feature selection (null if not set)
        return licenseInfo.FeatureSelection;
    }

    /// <summary>
    /// Applies license-specific feature selection to cached features.
    /// </summary>
    /// <param name="selectionJson">The JSON-encoded user selections.</param>
    private void ApplyLicenseFeatureSelection(string? selectionJson)
    {
        // No selection leaves the tree exactly as parsed from the template.
        if (string.IsNullOrWhiteSpace(selectionJson) || cachedFeatures == null)
        {
            return; // No selection data, leave features as-is
        }

        // A selection that fails to parse is ignored, and the template statuses stay.
        try
        {
            // Parse the user selection tree
            var selectionTree = templateParser.ParseTemplate(selectionJson);
            
            // Build a lookup of selected features
            var selectedPaths = new HashSet<string>();
            // Every node of the selection counts, parents included. A selection of "AI Options" ›
            // "Disable All AI" adds both "AI Options" and "AI Options.Disable All AI".
            CollectFeaturePaths(selectionTree, selectedPaths);

            // Mark features in the main tree that are selected by the user
            MarkFeaturesFromSelection(cachedFeatures, selectedPaths);
        }
        catch (Exception)
        {
        }
    }

    /// <summary>
    /// Collects all feature dot-paths from a tree recursively.
    /// </summary>
    private void CollectFeaturePaths(List<FeatureNode> features, HashSet<string> paths)
    {
        if (features == null)
            return;

        foreach (var node in features)
        {
            // Paths are stored with exact case here, while lookup by path ignores case. Duplicate
            // paths collapse to one entry.
            paths.Add(node.DotPath);
            CollectFeaturePaths(node.Children, paths);
        }
    }

    /// <summary>
    /// Marks features in the tree as selected based on a set of selected paths.
    /// </summary>
    private void MarkFeaturesFromSelection(List<FeatureNode> features, HashSet<string> selectedPaths)
    {
        if (features == null)
            return;

        foreach (var node in features)
        {
            // Being listed in the license selection turns a feature off. A listed parent is
            // disabled too, not just its leaf.
            if (selectedPaths.Contains(node.DotPath))
            {
                node.IsSelectedInLicense = true;
                node.Status = FeatureStatus.DisabledByLicense;
            }

            // Children are checked whether or not their parent matched.
            MarkFeaturesFromSelection(node.Children, selectedPaths);
        }
    }

    /// <summary>
    /// Finds a feature in the tree by its dot-notation path.
    /// </summary>
    /// <param name="dotPath">The dot-notation path to search for.</param>
    /// <returns>The feature node if found; otherwise, null.</returns>
    private FeatureNode? FindFeatureByPath(string dotPath)
    {
        if (cachedFeatures == null || string.IsNullOrWhiteSpace(dotPath))
        {
            return null;
        }

        return FindFeatureByPathRecursive(cachedFeatures, dotPath);
    }

    /// <summary>
    /// Recursively searches for a feature by path.
    /// </summary>
    /// <param name="features">The list of features to search.</param>
    /// <param name="dotPath">The dot-notation path to search for.</param>
    /// <returns>The feature node if found; otherwise, null.</returns>
    private FeatureNode? FindFeatureByPathRecursive(List<FeatureNode> features, string dotPath)
    {
        foreach (var feature in features)
        {
            // Ignores case. If two nodes share a path, the first in depth-first order wins.
            if (string.Equals(feature.DotPath, dotPath, StringComparison.OrdinalIgnoreCase))
            {
                return feature;
            }

            if (feature.Children != null && feature.Children.Count > 0)
            {
                var found = FindFeatureByPathRecursive(feature.Children, dotPath);
                if (found != null)
                {
                    return found;
                }
            }
        }

        return null;
    }

    /// <summary>
    /// Marks features that are inverse (have IsInverse = true).
    /// Specifically marks "Disable All AI" as an inverse feature.
    /// </summary>
    private void MarkInverseFeatures()
    {
        if (cachedFeatures == null)
            return;

        // Mark the "Disable All AI" feature as inverse
        var aiDisableFeature = FindFeatureByPath(AiDisableFeaturePath);
        if (aiDisableFeature != null)
        {
            // Only this one path is ever marked inverse. Nothing in this class reads the flag.
            aiDisableFeature.IsInverse = true;
        }
    }

    #endregion
}
