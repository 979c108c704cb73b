using System.Threading;
using System.Threading.Tasks;

namespace SolreTro.Licensing;

/// <summary>
/// UI integration contract used by shared licensing flows that can prompt users.
/// </summary>
/// <remarks>
/// Shared core code can request user input through this interface without depending
/// on any specific UI framework (WinForms/MAUI). Clients provide the implementation.
/// </remarks>
public interface ILicenseInteractionProvider
{
    /// <summary>
    /// Handles an interactive license flow request.
    /// </summary>
    Task<LicenseInteractionResult> HandleAsync(LicenseInteractionContext context, CancellationToken cancellationToken);

    /// <summary>
    /// Shows an informational message to the user.
    /// </summary>
    Task ShowAlertAsync(string message, CancellationToken cancellationToken);
}
