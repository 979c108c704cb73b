using Telerik.Windows.Documents.Model;

namespace SolreTro.Windows.Reporting.CitationReport;

/// <summary>
/// Represents the result of citation field migrations performed on a document.
/// </summary>
public class MigrationResult
{
    /// <summary>
    /// Null unless a reloaded document is supplied with the result.
    /// </summary>
    public RadDocument? ReloadedDocument { get; set; } = null;

    /// <summary>
    /// Determines whether migrations were performed.
    /// </summary>
    public bool MigrationsPerformed { get; set; }

    /// <summary>
    /// Determines whether the main document should be reloaded.
    /// </summary>
    public bool ShouldReloadMainDocument { get; set; } = false;

    /// <summary>
    /// Original citation version before migration.
    /// </summary>
    public int VersionBefore { get; set; }

    /// <summary>
    /// Citation version after migration.
    /// </summary>
    public int VersionAfter { get; set; }

    /// <summary>
    /// Number of citations that were migrated.
    /// </summary>
    public int CitationsMigrated { get; set; }

    /// <summary>
    /// Error message if migration failed, null otherwise.
    /// </summary>
    public string? ErrorMessage { get; set; }

    /// <summary>
    /// Returns true if migration was successful (no error message).
    /// </summary>
    public bool Success => string.IsNullOrEmpty(ErrorMessage);
}
