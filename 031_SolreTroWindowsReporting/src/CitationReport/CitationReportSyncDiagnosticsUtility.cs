/*
 * Builds the citation sync diagnostics shown for an opened report from its package data. Build
 * looks up the report's document manifest, citations lock document and bindings document by file
 * GUID. From these it derives the sync mode and whether drift is tracked, and it validates
 * bindings against the loaded document when one is given. It then passes plain values to private
 * helpers that produce the status text, the remediation hint and the detail block. The helpers
 * share no state and read localized strings from the project resources, so the result is a
 * snapshot built in one call.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO.Compression;
using System.Linq;
using System.Text;
using SolreTro.Windows.Word.Dto;
using Telerik.Windows.Documents.Model;

namespace SolreTro.Windows.Reporting.CitationReport
{
	public static class CitationReportSyncDiagnosticsUtility
   {
      public static CitationReportSyncDiagnostics Build(
         CitationReportFile citationReportFile,
         CitationReportFileData citationReportFileData,
         RadDocument reportDocument = null)
      {
         // Without a file, data or a nonzero FileGuid there is nothing to look up, so the shared
         // Empty instance, with HasData false, is returned.
         if (citationReportFile == null || citationReportFileData == null || citationReportFileData.FileGuid == Guid.Empty)
         {
            return CitationReportSyncDiagnostics.Empty;
         }

         Guid fileGuid = citationReportFileData.FileGuid;
         // LiveLink is assumed when the report has no manifest, and null or unknown manifest modes
         // also become LiveLink through Normalize.
         string syncMode = CitationReportSyncModes.LiveLink;
         bool isFinalized = false;

         if (citationReportFile.TryGetReportDocumentManifest(fileGuid, out CitationReportDocumentManifest manifest))
         {
            syncMode = CitationReportSyncModes.Normalize(manifest?.SyncMode);
            // A finalized or read-only manifest forces DoNotSync whatever mode is stored; for
            // example, a read-only Prompted report is shown as DoNotSync and its drift is not
            // tracked.
            isFinalized = manifest?.IsFinalized == true || (manifest?.IsReadOnly ?? false);
            if (isFinalized)
            {
               syncMode = CitationReportSyncModes.DoNotSync;
            }
         }

         // The current hash comes from the bibliography in memory and the captured hash from the
         // lock document; both default to empty strings for display.
         string currentRegistryHash = citationReportFileData.ComputeBibliographyRegistryHash() ?? string.Empty;
         string capturedRegistryHash = string.Empty;

         if (citationReportFile.TryGetReportCitationsLockDocument(fileGuid, out CitationReportCitationsLockDocument lockDocument))
         {
            capturedRegistryHash = lockDocument?.RegistryHash ?? string.Empty;
         }

         int bindingCount = 0;
         IReadOnlyList<CitationReportBindingEntry> bindings = Array.Empty<CitationReportBindingEntry>();
         if (citationReportFile.TryGetReportBindingsDocument(fileGuid, out CitationReportBindingsDocument bindingsDocument))
         {
            if (bindingsDocument?.Bindings != null)
            {
               bindings = bindingsDocument.Bindings;
               bindingCount = bindings.Count;
            }
         }

         // Drift is checked only in reports that are not finalized and not in DoNotSync mode, so
         // Snapshot, Prompted and LiveLink reports are all checked here.
         bool tracksDrift = !isFinalized
            && !string.Equals(syncMode, CitationReportSyncModes.DoNotSync, StringComparison.OrdinalIgnoreCase);
         bool hasBibliographyDrift = tracksDrift
            && citationReportFile.ReportHasBibliographyDrift(fileGuid, citationReportFileData, null);

         string syncStatusDisplay = ResolveCitationSyncStatusDisplay(tracksDrift, hasBibliographyDrift);

         bool bindingsIntegrityValid = true;
         string bindingsIntegritySummary = Properties.Resources.CitationSyncBindingsIntegrityValidText;
         // Bindings are validated only when a loaded document is passed and at least one binding
         // exists. Without a document, integrity stays valid and the summary keeps the valid text.
         // Zero bindings give the empty text whether or not a document was passed.
         if (reportDocument != null && bindingCount > 0)
         {
            IEnumerable<BibliographicSource> sources =
               citationReportFileData.BibliographicSourceStorages ?? Array.Empty<BibliographicSource>();
            CitationReportBindingsIntegrityResult integrity =
               CitationReportBindingsUtility.ValidateBindings(bindings, reportDocument, sources);
            bindingsIntegrityValid = integrity.IsValid;
            bindingsIntegritySummary = integrity.IsValid
               ? Properties.Resources.CitationSyncBindingsIntegrityValidText
               : FormatBindingsIntegritySummary(integrity);
         }
         else if (bindingCount == 0)
         {
            bindingsIntegritySummary = Properties.Resources.CitationSyncBindingsIntegrityEmptyText;
         }

         string remediationMessage = BuildRemediationMessage(
            tracksDrift,
            hasBibliographyDrift,
            bindingsIntegrityValid,
            bindingCount,
            syncMode);

         // Sync issues count only for tracked reports, either from drift or from failed integrity
         // with bindings present; failed integrity in an untracked report leaves this false.
         bool hasSyncIssues = (tracksDrift && hasBibliographyDrift)
            || (tracksDrift && !bindingsIntegrityValid && bindingCount > 0);

         string detailText = BuildDetailText(
            syncMode,
            isFinalized,
            currentRegistryHash,
            capturedRegistryHash,
            bindingCount,
            syncStatusDisplay,
            bindingsIntegritySummary,
            remediationMessage);

         return new CitationReportSyncDiagnostics
         {
            HasData = true,
            SyncMode = syncMode,
            IsFinalized = isFinalized,
            CurrentRegistryHash = currentRegistryHash,
            CapturedRegistryHash = capturedRegistryHash,
            BindingCount = bindingCount,
            HasBibliographyDrift = hasBibliographyDrift,
            CitationSyncStatusDisplay = syncStatusDisplay,
            BindingsIntegrityValid = bindingsIntegrityValid,
            BindingsIntegritySummary = bindingsIntegritySummary,
            RemediationMessage = remediationMessage,
            DetailText = detailText,
            HasSyncIssues = hasSyncIssues
         };
      }

      /// <summary>
      /// Untracked reports show the not-tracked text. In that case drift is already false, because
      /// Build computes drift only while tracking.
      /// </summary>
      private static string ResolveCitationSyncStatusDisplay(bool tracksDrift, bool hasBibliographyDrift)
      {
         if (!tracksDrift)
         {
            return Properties.Resources.CitationSyncStatusNotTrackedText;
         }

         if (!hasBibliographyDrift)
         {
            return Properties.Resources.CitationSyncStatusInSyncText;
         }

         return Properties.Resources.CitationSyncStatusOutOfSyncText;
      }

      /// <summary>
      /// Joins one localized fragment per nonzero count with semicolons, in the order missing,
      /// orphan, stale; for example, 2 missing and 1 stale give two fragments. A result with all
      /// counts zero falls back to the generic invalid text, and a null result gives the unknown
      /// text.
      /// </summary>
      private static string FormatBindingsIntegritySummary(CitationReportBindingsIntegrityResult integrity)
      {
         if (integrity == null)
         {
            return Properties.Resources.CitationSyncBindingsIntegrityUnknownText;
         }

         List<string> parts = new List<string>();
         if (integrity.MissingBindingCount > 0)
         {
            parts.Add(
               string.Format(
                  CultureInfo.CurrentCulture,
                  Properties.Resources.CitationSyncBindingsMissingFormat,
                  integrity.MissingBindingCount));
         }

         if (integrity.OrphanBindingCount > 0)
         {
            parts.Add(
               string.Format(
                  CultureInfo.CurrentCulture,
                  Properties.Resources.CitationSyncBindingsOrphanFormat,
                  integrity.OrphanBindingCount));
         }

         if (integrity.StaleTagCount > 0)
         {
            parts.Add(
               string.Format(
                  CultureInfo.CurrentCulture,
                  Properties.Resources.CitationSyncBindingsStaleFormat,
                  integrity.StaleTagCount));
         }

         return parts.Count > 0 ? string.Join("; ", parts) : Properties.Resources.CitationSyncBindingsIntegrityInvalidText;
      }

      /// <summary>
      /// Drift takes priority over binding problems, so a report with both gets only the drift
      /// hint, and Prompted mode gets its own drift wording. Untracked reports and reports without
      /// problems get an empty hint.
      /// </summary>
      private static string BuildRemediationMessage(
         bool tracksDrift,
         bool hasBibliographyDrift,
         bool bindingsIntegrityValid,
         int bindingCount,
         string syncMode)
      {
         if (!tracksDrift)
         {
            return string.Empty;
         }

         if (hasBibliographyDrift)
         {
            if (string.Equals(syncMode, CitationReportSyncModes.Prompted, StringComparison.OrdinalIgnoreCase))
            {
               return Properties.Resources.CitationSyncRemediationPromptedDriftText;
            }

            return Properties.Resources.CitationSyncRemediationDriftText;
         }

         if (!bindingsIntegrityValid && bindingCount > 0)
         {
            return Properties.Resources.CitationSyncRemediationBindingsText;
         }

         return string.Empty;
      }

      /// <summary>
      /// Starts with a blank line and a section header; the remediation line is written only when
      /// there is a hint.
      /// </summary>
      private static string BuildDetailText(
         string syncMode,
         bool isFinalized,
         string currentRegistryHash,
         string capturedRegistryHash,
         int bindingCount,
         string citationSyncStatusDisplay,
         string bindingsIntegritySummary,
         string remediationMessage)
      {
         StringBuilder stringBuilder = new StringBuilder();
         stringBuilder.AppendLine();
         stringBuilder.AppendLine(Properties.Resources.CitationSyncDiagnosticsSectionHeaderText);
         stringBuilder.AppendLine(
            string.Format(
               CultureInfo.CurrentCulture,
               Properties.Resources.CitationSyncDiagnosticsSyncModeFormat,
               syncMode));
         stringBuilder.AppendLine(
            string.Format(
               CultureInfo.CurrentCulture,
               Properties.Resources.CitationSyncDiagnosticsFinalizedFormat,
               isFinalized ? Properties.Resources.YesText : Properties.Resources.NoText));
         stringBuilder.AppendLine(
            string.Format(
               CultureInfo.CurrentCulture,
               Properties.Resources.CitationSyncDiagnosticsRegistryHashFormat,
               currentRegistryHash));
         stringBuilder.AppendLine(
            string.Format(
               CultureInfo.CurrentCulture,
               Properties.Resources.CitationSyncDiagnosticsCapturedHashFormat,
               capturedRegistryHash));
         stringBuilder.AppendLine(
            string.Format(
               CultureInfo.CurrentCulture,
               Properties.Resources.CitationSyncDiagnosticsBindingCountFormat,
               bindingCount));
         stringBuilder.AppendLine(
            string.Format(
               CultureInfo.CurrentCulture,
               Properties.Resources.CitationSyncDiagnosticsStatusFormat,
               citationSyncStatusDisplay));
         stringBuilder.AppendLine(
            string.Format(
               CultureInfo.CurrentCulture,
               Properties.Resources.CitationSyncDiagnosticsBindingsIntegrityFormat,
               bindingsIntegritySummary));
         if (!string.IsNullOrWhiteSpace(remediationMessage))
         {
            stringBuilder.AppendLine(
               string.Format(
                  CultureInfo.CurrentCulture,
                  Properties.Resources.CitationSyncDiagnosticsRemediationFormat,
                  remediationMessage));
         }

         return stringBuilder.ToString();
      }
   }
}
