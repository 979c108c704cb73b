using SolreTro.Licensing;

namespace CitationEditor.Licensing;

/// <summary>
/// Test implementation of ILicensing that bypasses all license checks.
/// Used when running in test mode to avoid license validation.
/// </summary>
public sealed class TestModeLicensing : SolreTro.Licensing.ILicensing
{
    /// <summary>
    /// Simple default feature template for test mode.
    /// </summary>
    private const string DefaultFeatureTemplate = "[[\"AI Options\", [\"Disable All AI\"]]]";

    /// <summary>
    /// In test mode, we don't have a license file.
    /// </summary>
    public ILocalLicenseInformation? GetLocalLicenseInformation()
    {
        // With no license information, the feature gate applies no selection. Nothing is disabled
        // and LastSyncTime stays null.
        return null;
    }

    /// <summary>
    /// In test mode, all checks pass as valid.
    /// </summary>
    public IOnlineValidationResult ValidateOnline()
    {
        // Always reports online and valid with the fixed marker values, whatever the machine or
        // network state.
        return new OnlineValidationResult
        {
            IsOnline = true,
            IsValid = true,
            InvalidReason = null,
            LicenseKey = "TEST-MODE",
            MachineCode = "TEST-MODE"
        };
    }

    /// <summary>
    /// In test mode, all checks pass as valid.
    /// </summary>
    public IOnlineValidationResult ValidateOnline(int daysSinceLastCheck)
    {
        // The day count is ignored. The result is the same as the parameterless overload.
        return ValidateOnline();
    }

    /// <summary>
    /// Create trial license - not supported in test mode.
    /// </summary>
    public string CreateTrialLicense()
    {
        // Returns an empty string instead of throwing, so callers must treat empty as no trial
        // created.
        return string.Empty;
    }

    /// <summary>
    /// Activate license - returns null in test mode.
    /// </summary>
    public ILocalLicenseInformation? Activate(string serialNumber, string emailAddress, string firstName, string lastName)
    {
        // Null means no activation took place.
        return null;
    }

    /// <summary>
    /// Activate license by serial number - returns null in test mode.
    /// </summary>
    public ILocalLicenseInformation? Activate(string serialNumber)
    {
        return null;
    }

    /// <summary>
    /// Return a simple default feature template for test mode.
    /// This provides minimal features that don't affect test behavior.
    /// </summary>
    public string GetProductFeatureTemplate()
    {
        // Same template as the feature gate's built-in fallback, so test mode yields the same tree
        // with nothing selected.
        return DefaultFeatureTemplate;
    }

    /// <summary>
    /// In test mode, no existing licenses are checked online.
    /// </summary>
    public string? FindExistingLicenseForCustomer(string emailAddress)
    {
        // Null means no existing license was found.
        return null;
    }
}
