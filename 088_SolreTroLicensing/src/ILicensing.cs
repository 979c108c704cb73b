namespace SolreTro.Licensing;

/// <summary>
/// Defines the user-facing licensing lifecycle capabilities used by UI layers.
/// </summary>
/// <remarks>
/// This interface is the high-level contract for activation and validation operations.
/// Thread-safety and caller expectations (for example, UI thread usage) must be documented
/// by each implementation because this interface does not enforce those constraints.
/// </remarks>
public interface ILicensing
{
    /// <summary>
    /// Gets information about the currently installed local license.
    /// </summary>
    ILocalLicenseInformation GetLocalLicenseInformation();

    /// <summary>
    /// Performs an online validation check immediately.
    /// </summary>
    IOnlineValidationResult ValidateOnline();

    /// <summary>
    /// Performs an online validation check only if the specified number of days has elapsed.
    /// </summary>
    /// <param name="daysSinceLastCheck">Minimum number of days that must elapse between checks.</param>
    /// <returns>The validation result.</returns>
    IOnlineValidationResult ValidateOnline(int daysSinceLastCheck);

    /// <summary>
    /// Creates and downloads a trial license for the current machine.
    /// </summary>
    /// <returns>Full path to the downloaded license file.</returns>
    string CreateTrialLicense();

    /// <summary>
    /// Activates a license using the specified serial number, email address, and customer name.
    /// </summary>
    /// <param name="serialNumber">License serial number.</param>
    /// <param name="emailAddress">Email address associated with the license.</param>
    /// <param name="firstName">Customer first name.</param>
    /// <param name="lastName">Customer last name.</param>
    /// <returns>Updated local license information.</returns>
    ILocalLicenseInformation Activate(string serialNumber, string emailAddress, string firstName, string lastName);

    /// <summary>
    /// Activates a license using the specified serial number.
    /// </summary>
    /// <param name="serialNumber">License serial number.</param>
    /// <returns>Updated local license information.</returns>
    ILocalLicenseInformation Activate(string serialNumber);

    /// <summary>
    /// Gets the feature template associated with the current product.
    /// </summary>
    string GetProductFeatureTemplate();

    /// <summary>
    /// Gets the email address of an existing licensed customer on this machine (if any).
    /// </summary>
    string FindExistingLicenseForCustomer(string emailAddress);
}
