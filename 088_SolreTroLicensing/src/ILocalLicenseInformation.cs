using System;

namespace SolreTro.Licensing;

/// <summary>
/// Represents local license details stored on disk.
/// </summary>
public interface ILocalLicenseInformation
{
    /// <summary>
    /// Gets a value indicating whether a license was found.
    /// </summary>
    bool HasLicense { get; }

    /// <summary>
    /// Gets a value indicating whether the local license is a trial license.
    /// </summary>
    /// <remarks>
    /// This property reflects the serialized <c>IsTrial</c> flag in the license payload.
    /// </remarks>
    bool IsTrial { get; }

    /// <summary>
    /// Gets the number of remaining trial days, or <c>null</c> when unavailable.
    /// </summary>
    int? TrialDaysRemaining { get; }

    /// <summary>
    /// Gets a value indicating whether the license is currently valid.
    /// </summary>
    bool IsValid { get; }

    /// <summary>
    /// Gets the invalid reason when <see cref="IsValid"/> is <c>false</c>.
    /// </summary>
    string InvalidReason { get; }

    /// <summary>
    /// Gets a value indicating whether the license is a subscription.
    /// </summary>
    bool IsSubscription { get; }

    /// <summary>
    /// Gets the email address securely from the local license file.
    /// </summary>
    string EmailAddress { get; }

    /// <summary>
    /// Gets the encoded license key securely from the local license file.
    /// </summary>
    string Key { get; }

    /// <summary>
    /// Gets the license feature selection array, in JSON-encoded format as a string.
    /// </summary>
    string FeatureSelection { get; }

    /// <summary>
    /// Gets the local machine code derived from hardware identifiers.
    /// </summary>
    string MachineCode { get; }

    /// <summary>
    /// Gets the full path and file name of the local license file.
    /// </summary>
    string LicenseFilePath { get; }

    /// <summary>
    /// Gets the last successful online synchronization timestamp, when known.
    /// </summary>
    DateTimeOffset? LastSyncTime { get; }

    /// <summary>
    /// Returns a human-readable license type description.
    /// </summary>
    string GetLicenseType();

    /// <summary>
    /// Builds a diagnostics string suitable for troubleshooting UI.
    /// </summary>
    string GetTroubleshootingInfo();
}
