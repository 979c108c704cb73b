using System.IO.Compression;
using System.Linq;
using Telerik.Windows.Documents.Model;

namespace SolreTro.Windows.Reporting.CitationReport
{
	/// <summary>
	/// Computed citation sync metadata for the currently opened report.
	/// </summary>
	public sealed class CitationReportSyncDiagnostics
   {
      public static CitationReportSyncDiagnostics Empty { get; } = new CitationReportSyncDiagnostics();

      /// <summary>
      /// True when <see cref="CitationReportFileData.FileGuid"/> is set.
      /// </summary>
      public bool HasData { get; init; }

      public string SyncMode { get; init; } = string.Empty;

      public bool IsFinalized { get; init; }

      public string CurrentRegistryHash { get; init; } = string.Empty;

      public string CapturedRegistryHash { get; init; } = string.Empty;

      public int BindingCount { get; init; }

      /// <summary>
      /// Live-linked report whose bibliography differs from its persisted drift baseline.
      /// </summary>
      public bool HasBibliographyDrift { get; init; }

      public string CitationSyncStatusDisplay { get; init; } = string.Empty;

      /// <summary>
      /// Defaults to true so that reports with no bindings, or no loaded document, are not flagged.
      /// </summary>
      public bool BindingsIntegrityValid { get; init; } = true;

      public string BindingsIntegritySummary { get; init; } = string.Empty;

      public string RemediationMessage { get; init; } = string.Empty;

      /// <summary>
      /// Formatted text for the inspector Details tab.
      /// </summary>
      public string DetailText { get; init; } = string.Empty;

      /// <summary>
      /// Set only when drift is tracked and either the bibliography drifted or existing bindings
      /// failed validation.
      /// </summary>
      public bool HasSyncIssues { get; init; }
   }
}
