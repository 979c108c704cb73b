namespace SolreTro.Licensing;

/// <summary>
/// Represents the current licensing validation lifecycle state.
/// </summary>
public enum LicenseValidationState
{
    /// <summary>
    /// The licensing manager is currently validating.
    /// </summary>
    Validating,

    /// <summary>
    /// The license is valid and ready for use.
    /// </summary>
    Valid,

    /// <summary>
    /// The app is operating in offline mode.
    /// </summary>
    Offline,

    /// <summary>
    /// The license is invalid or unavailable.
    /// </summary>
    Invalid
}
