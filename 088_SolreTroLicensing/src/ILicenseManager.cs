using System;
using System.Threading;
using System.Threading.Tasks;

namespace SolreTro.Licensing;

/// <summary>
/// Contract for coordinating local and online licensing decisions.
/// </summary>
public interface ILicenseManager
{
    /// <summary>
    /// Raised when the validation state changes.
    /// </summary>
    event EventHandler<LicenseStateChangedEventArgs>? LicenseStateChanged;

    /// <summary>
    /// Gets the current validation state.
    /// </summary>
    LicenseValidationState CurrentState { get; }

    /// <summary>
    /// Gets the current human-readable status message.
    /// </summary>
    string StatusMessage { get; }

    /// <summary>
    /// Gets the current cached local license information.
    /// </summary>
    ILocalLicenseInformation LocalLicenseInformation { get; }

    /// <summary>
    /// Gets the cached online validation result.
    /// </summary>
    IOnlineValidationResult OnlineValidationResult { get; }

    /// <summary>
    /// Executes license validation flow.
    /// </summary>
    /// <param name="cancellationToken">Cancellation token.</param>
    Task ValidateAsync(CancellationToken cancellationToken);

    /// <summary>
    /// Applies a debug-only local license override without requiring an online call.
    /// </summary>
    /// <returns>True when an override was applied.</returns>
    bool ApplyDebugLicenseOverrideIfPresent();

    /// <summary>
    /// Cancels any in-flight validation request.
    /// </summary>
    void CancelValidation();

    /// <summary>
    /// Waits until a running validation operation has gone idle.
    /// </summary>
    Task WhenIdleAsync();

    /// <summary>
    /// Reloads local license information without triggering online validation.
    /// </summary>
    void RefreshLocalLicenseInformation();
}
