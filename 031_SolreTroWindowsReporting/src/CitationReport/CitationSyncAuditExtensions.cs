/*
 * Adds audit records to a report's citation sync audit trail. The helpers for tag renames and
 * report title renames fill in the change kind and clean up the report ids before the entry goes
 * to the trail. Id, timestamp and sequence are left for the trail's AddEntry to assign.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace SolreTro.Windows.Reporting.CitationReport
{
	public static class CitationSyncAuditExtensions
   {
      /// <summary>
      /// Null data or a null entry returns null without recording anything; otherwise the returned
      /// entry is the one the trail stamped.
      /// </summary>
      public static CitationSyncAuditEntry RecordCitationSyncAuditEntry(
         this CitationReportFileData citationReportFileData,
         CitationSyncAuditEntry entry)
      {
         if (citationReportFileData == null || entry == null)
         {
            return null;
         }

         return citationReportFileData.CitationSyncAuditTrail.AddEntry(entry);
      }

      public static CitationSyncAuditEntry RecordBibliographicTagRenameAudit(
         this CitationReportFileData citationReportFileData,
         string previousTagName,
         string newTagName,
         Guid? bibliographicSourceId,
         Guid triggerReportId,
         string syncMode,
         string outcome,
         IEnumerable<Guid> affectedReportIds,
         IEnumerable<Guid> skippedReportIds = null,
         string details = null,
         bool isRollbackSupported = true)
      {
         // An empty trigger report id is stored as null, and the affected and skipped lists drop
         // empty ids and duplicates.
         return citationReportFileData.RecordCitationSyncAuditEntry(
            new CitationSyncAuditEntry
            {
               ChangeKind = "BibliographicTagRename",
               PreviousValue = previousTagName,
               NewValue = newTagName,
               BibliographicSourceId = bibliographicSourceId,
               TriggerReportId = NormalizeReportId(triggerReportId),
               SyncMode = syncMode,
               Outcome = outcome,
               AffectedReportIds = NormalizeReportIds(affectedReportIds),
               SkippedReportIds = NormalizeReportIds(skippedReportIds),
               Details = details,
               IsRollbackSupported = isRollbackSupported
            });
      }

      public static CitationSyncAuditEntry RecordReportTitleRenameAudit(
         this CitationReportFileData citationReportFileData,
         string previousTitle,
         string newTitle,
         Guid triggerReportId,
         string syncMode,
         string outcome,
         IEnumerable<Guid> affectedReportIds,
         IEnumerable<Guid> skippedReportIds = null,
         string details = null,
         bool isRollbackSupported = true)
      {
         // Uses the same normalization as the tag rename and leaves BibliographicSourceId null.
         return citationReportFileData.RecordCitationSyncAuditEntry(
            new CitationSyncAuditEntry
            {
               ChangeKind = "ReportTitleRename",
               PreviousValue = previousTitle,
               NewValue = newTitle,
               TriggerReportId = NormalizeReportId(triggerReportId),
               SyncMode = syncMode,
               Outcome = outcome,
               AffectedReportIds = NormalizeReportIds(affectedReportIds),
               SkippedReportIds = NormalizeReportIds(skippedReportIds),
               Details = details,
               IsRollbackSupported = isRollbackSupported
            });
      }

      private static Guid? NormalizeReportId(Guid reportId)
      {
         return reportId == Guid.Empty ? (Guid?)null : reportId;
      }

      /// <summary>
      /// A null sequence gives an empty list, so the stored lists are never null; for example, [A,
      /// empty, A, B] becomes [A, B], keeping the order in which ids first appear.
      /// </summary>
      private static List<Guid> NormalizeReportIds(IEnumerable<Guid> reportIds)
      {
         if (reportIds == null)
         {
            return new List<Guid>();
         }

         return reportIds.Where(reportId => reportId != Guid.Empty).Distinct().ToList();
      }
   }
}
