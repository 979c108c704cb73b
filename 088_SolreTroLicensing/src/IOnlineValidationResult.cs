namespace SolreTro.Licensing;

/// <summary>
/// Represents the result of an online license validation attempt.
/// </summary>
public interface IOnlineValidationResult
{
    /// <summary>
    /// Gets a value indicating whether an online service response was received.
    /// </summary>
    bool IsOnline { get; }

    /// <summary>
    /// Gets a value indicating whether the license is valid.
    /// </summary>
    bool IsValid { get; }

    /// <summary>
    /// Gets the reason why the license is invalid.
    /// </summary>
    string InvalidReason { get; }

    /// <summary>
    /// Gets the encoded license key validated by the server.
    /// </summary>
    string LicenseKey { get; }

    /// <summary>
    /// Gets the machine code associated with the validation result.
    /// </summary>
    string MachineCode { get; }

    /// <summary>
    /// Builds a diagnostics string suitable for troubleshooting UI.
    /// </summary>
    string GetTroubleshootingInfo();
}
