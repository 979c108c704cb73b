namespace SolreTro.Licensing;

/// <summary>
/// Describes the diagnostic category of a licensing issue observed by the client.
/// </summary>
public enum LicenseIssueType
{
    /// <summary>
    /// No local license file was available on disk.
    /// </summary>
    MissingLocalLicense,

    /// <summary>
    /// A local license file exists, but the local license payload is invalid.
    /// </summary>
    InvalidLocalLicense,

    /// <summary>
    /// The online licensing service reported that the license is invalid.
    /// </summary>
    InvalidOnlineLicense,

    /// <summary>
    /// Local validation succeeded but the connection is currently offline.
    /// </summary>
    OfflineValidLicense,

    /// <summary>
    /// An unexpected exception occurred during licensing validation.
    /// </summary>
    Exception,

    /// <summary>
    /// The license has expired.
    /// </summary>
    LicenseExpired,

    /// <summary>
    /// The name the client's interaction provider uses for <see cref="MissingLocalLicense"/>.
    /// </summary>
    LicenseNotRegistered = MissingLocalLicense,

    /// <summary>
    /// The name the client's interaction provider uses for <see cref="InvalidLocalLicense"/>.
    /// </summary>
    LicenseNeedsActivation = InvalidLocalLicense,

    /// <summary>
    /// The name the client's interaction provider uses for <see cref="InvalidOnlineLicense"/>.
    /// </summary>
    LicenseInvalid = InvalidOnlineLicense
}
