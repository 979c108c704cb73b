namespace SolreTro.Licensing;

/// <summary>
/// Represents effective runtime availability state for a feature.
/// </summary>
public enum FeatureStatus
{
    /// <summary>
    /// Feature is licensed and enabled.
    /// </summary>
    Enabled = 0,

    /// <summary>
    /// Feature is valid in template but not licensed.
    /// </summary>
    NotLicensed = 1,

    /// <summary>
    /// Feature is licensed but disabled by active policy/platform restrictions.
    /// </summary>
    DisabledByLicense = 2,

    /// <summary>
    /// Feature exists in license but is not present in current app template.
    /// </summary>
    Orphan = 3
}
