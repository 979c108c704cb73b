using System;
using System.Collections.Generic;

namespace SolreTro.Windows.Reporting.CitationReport
{
	/// <summary>
	/// Detailed record of library bibliography changes and how citation sync applied or blocked them.
	/// </summary>
	public class CitationSyncAuditEntry
   {
      public Guid Id { get; set; }

      /// <summary>
      /// Assigned by the trail when the entry is added; any value set beforehand is overwritten.
      /// </summary>
      public long Sequence { get; set; }

      public DateTimeOffset TimestampUtc { get; set; }

      /// <summary>
      /// For example <c>BibliographicTagRename</c>, <c>ReportTitleRename</c>.
      /// </summary>
      public string ChangeKind { get; set; }

      public string PreviousValue { get; set; }

      public string NewValue { get; set; }

      public Guid? BibliographicSourceId { get; set; }

      /// <summary>
      /// Report that initiated the library change (when applicable).
      /// </summary>
      public Guid? TriggerReportId { get; set; }

      /// <summary>
      /// Stored without duplicates or Guid.Empty when built through the audit extensions.
      /// </summary>
      public List<Guid> AffectedReportIds { get; set; } = new List<Guid>();

      public List<Guid> SkippedReportIds { get; set; } = new List<Guid>();

      public string SyncMode { get; set; }

      public string Outcome { get; set; }

      public string Details { get; set; }

      public bool IsRollbackSupported { get; set; }
   }
}
