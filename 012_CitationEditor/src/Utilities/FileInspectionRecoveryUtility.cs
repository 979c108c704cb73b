/*
 * Turns the issues found while inspecting a citation report file into an immutable recovery offer
 * for a panel, and later runs the recovery that offer allows. CreateOffer classifies issue strings
 * by case-insensitive text matching. It checks package integrity and the import log, decides
 * whether import-log recovery, XAML sync recovery or neither applies, and works out whether edits
 * are blocked. Those flags go into a FileInspectionRecoveryContext. ExecuteRecovery later takes
 * that context and runs only the recoveries it permits, joining their messages. ShouldBlockEdits
 * rechecks a package against an offer that already exists.
 */
using SolreTro.Windows.Reporting.CitationReport;
using SolreTro.Windows.Word.Citation;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Serialization.Metadata;
using ReportingResources = SolreTro.Windows.Reporting.Properties.Resources;

namespace CitationEditor.Utilities
{
    /// <summary>
    /// Context for execute recovery (surfaces dependencies explicitly).
    /// </summary>
    public sealed class FileInspectionRecoveryContext
    {
        /// <summary>
        /// Values are stored exactly as CreateOffer computed them; ExecuteRecovery decides what to
        /// run from these alone.
        /// </summary>
        public bool HasCorruptionIssues { get; init; }
        public bool HasXamlSyncIssues { get; init; }
        /// <summary>
        /// Empty arrays by default, so a context built without lists still reads as having no
        /// issues rather than null.
        /// </summary>
        public IReadOnlyList<string> CorruptionIssues { get; init; } = System.Array.Empty<string>();
        public IReadOnlyList<string> XamlSyncIssues { get; init; } = System.Array.Empty<string>();
        /// <summary>
        /// True only when corruption was reported, some corruption issue is neither structural XAML
        /// nor structural citation data, and the import log has a successful entry.
        /// </summary>
        public bool CanAttemptImportLogRecovery { get; init; }
        /// <summary>
        /// True only when sync issues exist, no issue marks the report document as missing, and at
        /// least one sync issue is not structural.
        /// </summary>
        public bool CanAttemptXamlSyncRecovery { get; init; }
    }

    /// <summary>
    /// Recovery panel state after inspection (immutable).
    /// </summary>
    public sealed class FileInspectionRecoveryOffer
    {
        /// <summary>
        /// Shared inactive offer returned when there are no issues or no file; it has no context.
        /// </summary>
        public static FileInspectionRecoveryOffer Empty { get; } = new();

        public bool IsActive { get; private init; }
        public string IssuesText { get; private init; } = string.Empty;
        public string Note { get; private init; } = string.Empty;
        public string ResultMessage { get; private init; } = string.Empty;
        public bool CanAttemptRecovery { get; private init; }
        public bool BlockEdits { get; private init; }
        /// <summary>
        /// Null on Empty; set by CreateActive and carried over unchanged by WithResultMessage.
        /// </summary>
        public FileInspectionRecoveryContext Context { get; private init; }

        /// <summary>
        /// Null issue or note text becomes an empty string, and every new active offer starts with
        /// no result message.
        /// </summary>
        internal static FileInspectionRecoveryOffer CreateActive(
            string issuesText,
            string note,
            bool canAttemptRecovery,
            bool blockEdits,
            FileInspectionRecoveryContext context) =>
            new()
            {
                IsActive = true,
                IssuesText = issuesText ?? string.Empty,
                Note = note ?? string.Empty,
                ResultMessage = string.Empty,
                CanAttemptRecovery = canAttemptRecovery,
                BlockEdits = blockEdits,
                Context = context
            };

        /// <summary>
        /// Returns a copy with only the message replaced, so callers must keep the returned
        /// instance. An inactive offer comes back unchanged and never carries a message.
        /// </summary>
        public FileInspectionRecoveryOffer WithResultMessage(string resultMessage)
        {
            if (!IsActive)
            {
                return this;
            }

            return new FileInspectionRecoveryOffer
            {
                IsActive = true,
                IssuesText = IssuesText,
                Note = Note,
                ResultMessage = resultMessage ?? string.Empty,
                CanAttemptRecovery = CanAttemptRecovery,
                BlockEdits = BlockEdits,
                Context = Context
            };
        }
    }

    public static class FileInspectionRecoveryUtility
    {
        /// <summary>
        /// With 14 issues, 10 lines are shown, followed by a MoreIssuesText line formatted with 4.
        /// </summary>
        private const int MaxDisplayedIssues = 10;

        /// <summary>
        /// allIssues is used for display and logging; the separate flags and lists decide which
        /// recovery applies.
        /// </summary>
        public static FileInspectionRecoveryOffer CreateOffer(
            CitationReportFile citationReportFile,
            IReadOnlyList<string> allIssues,
            bool hasCorruptionIssues,
            bool hasXamlSyncIssues,
            IReadOnlyList<string> corruptionIssues,
            IReadOnlyList<string> xamlSyncIssues,
            CitationFileType citationFileType,
            IJsonTypeInfoResolver jsonTypeInfoResolver,
            bool logRecoveryOffered = true)
        {
            if (allIssues == null || allIssues.Count == 0 || citationReportFile == null)
            {
                return FileInspectionRecoveryOffer.Empty;
            }

            // The offer is logged with a copy of the full issue list before any recovery checks
            // run.
            if (logRecoveryOffered)
            {
                ImportLogRecoveryUtility.LogRecoveryOffered(citationReportFile, allIssues.ToList());
            }

            // Null lists become empty arrays, so the Any calls below and the stored context never
            // see null.
            var safeCorruptionIssues = corruptionIssues ?? System.Array.Empty<string>();
            var safeXamlSyncIssues = xamlSyncIssues ?? System.Array.Empty<string>();

            // Only the yes/no integrity result is used; the out detail is discarded.
            var structuralPackageFailure = CitationReportPackageIntegrity.HasStructuralPackageFailure(
                citationReportFile,
                citationFileType,
                jsonTypeInfoResolver,
                out _);

            // The document counts as missing if any issue matches a structural XAML phrase, or if
            // the archive check finds it absent.
            var reportDocumentMissing = IsReportDocumentMissing(allIssues)
                || CitationReportPackageIntegrity.IsReportDocumentMissingFromArchive(citationReportFile, citationFileType);

            // All three conditions must hold. For example, if the only corruption issue is "XAML
            // file not found", the result is false because that issue is structural.
            var canAttemptImportLogRecovery = hasCorruptionIssues
                && IsImportLogRecoveryApplicable(citationReportFile, safeCorruptionIssues)
                && HasUsableImportLog(citationReportFile);

            // A missing report document rules out sync even if other sync issues exist. Otherwise,
            // one non-structural sync issue is enough.
            var canAttemptXamlSyncRecovery = hasXamlSyncIssues
                && !reportDocumentMissing
                && safeXamlSyncIssues.Any(issue => !IsStructuralXamlArchiveIssue(issue));

            var canAttemptRecovery = canAttemptImportLogRecovery || canAttemptXamlSyncRecovery;
            // Passes true for an active offer, so edits are blocked whenever neither recovery
            // applies, as well as on any structural package failure.
            var blockEdits = ShouldBlockEdits(citationReportFile, citationFileType, canAttemptRecovery, structuralPackageFailure, true);

            // If recovery is possible but the package has a structural failure, edits are blocked
            // and the note is still the recovery prompt.
            var note = ResolveRecoveryNote(reportDocumentMissing, canAttemptRecovery, blockEdits);
            var issuesDisplayText = FormatIssuesDisplayText(allIssues);

            var context = new FileInspectionRecoveryContext
            {
                HasCorruptionIssues = hasCorruptionIssues,
                HasXamlSyncIssues = hasXamlSyncIssues,
                CorruptionIssues = safeCorruptionIssues,
                XamlSyncIssues = safeXamlSyncIssues,
                CanAttemptImportLogRecovery = canAttemptImportLogRecovery,
                CanAttemptXamlSyncRecovery = canAttemptXamlSyncRecovery
            };

            return FileInspectionRecoveryOffer.CreateActive(issuesDisplayText, note, canAttemptRecovery, blockEdits, context);
        }

        /// <summary>
        /// The offer is dereferenced, so pass Empty rather than null. An inactive offer blocks
        /// edits only when the package check fails.
        /// </summary>
        public static bool ShouldBlockEdits(
            CitationReportFile citationReportFile,
            CitationFileType citationFileType,
            FileInspectionRecoveryOffer offer,
            IJsonTypeInfoResolver jsonTypeInfoResolver)
        {
            var structuralFailure = CitationReportPackageIntegrity.HasStructuralPackageFailure(
                citationReportFile,
                citationFileType,
                jsonTypeInfoResolver,
                out _);

            // Integrity is recomputed here with the given resolver instead of reusing the result
            // from offer creation.
            return ShouldBlockEdits(
                citationReportFile,
                citationFileType,
                offer.IsActive && offer.CanAttemptRecovery,
                structuralFailure,
                offer.IsActive);
        }

        public static string ExecuteRecovery(
            FileInspectionRecoveryContext context,
            CitationReportFile citationReportFile,
            CitationReportFileData fileData)
        {
            // Missing inputs, or a context permitting neither recovery, return the no-sources text
            // without attempting anything.
            if (context == null || citationReportFile == null || fileData == null)
            {
                return ReportingResources.RecoveryAttemptedNoSourcesText;
            }

            if (!context.CanAttemptImportLogRecovery && !context.CanAttemptXamlSyncRecovery)
            {
                return ReportingResources.RecoveryAttemptedNoSourcesText;
            }

            var recoveryResults = new List<string>();

            // The predicate accepts every required source, so no source is filtered out of the
            // corruption recovery.
            if (context.HasCorruptionIssues && context.CanAttemptImportLogRecovery)
            {
                var corruptionResult = ImportLogRecoveryUtility.CheckAndRecoverCorruption(
                    citationReportFile,
                    fileData,
                    requiredSource => true);

                // If no attempt was made, nothing is added. A failed attempt reports at most three
                // log validation issues, or the no-sources text if there are none.
                if (corruptionResult.RecoveryAttempted)
                {
                    if (corruptionResult.RecoverySuccessful)
                    {
                        recoveryResults.Add(string.Format(
                            ReportingResources.RecoveryCompletedText,
                            corruptionResult.SourcesRecovered));
                    }
                    else if (corruptionResult.LogValidationIssues != null && corruptionResult.LogValidationIssues.Count > 0)
                    {
                        recoveryResults.Add(ReportingResources.ImportLogValidationFailedText + ": " +
                            string.Join("; ", corruptionResult.LogValidationIssues.Take(3)));
                    }
                    else
                    {
                        recoveryResults.Add(ReportingResources.RecoveryAttemptedNoSourcesText);
                    }
                }
            }

            // The stored sync issues are checked again for a missing document, in addition to the
            // flag set at offer time.
            if (context.HasXamlSyncIssues && context.CanAttemptXamlSyncRecovery && !IsReportDocumentMissing(context.XamlSyncIssues))
            {
                var xamlSyncResult = ImportLogRecoveryUtility.CheckAndFixXamlSync(
                    citationReportFile,
                    fileData);

                // A message is added only if sync ran and recorded at least one action. For
                // example, 3 actions fill the count into the completed text, followed by the
                // details-logged text.
                if (xamlSyncResult.SynchronizationPerformed &&
                    xamlSyncResult.SyncActions != null &&
                    xamlSyncResult.SyncActions.Count > 0)
                {
                    var syncMessage = string.Format(
                        ReportingResources.XamlSynchronizationCompletedText,
                        xamlSyncResult.SyncActions.Count);
                    syncMessage += " " + ReportingResources.XamlSyncDetailsLoggedText;
                    recoveryResults.Add(syncMessage);
                }
            }

            // Results are separated by blank lines; if neither step produced a message, the
            // no-sources text is returned.
            return recoveryResults.Count > 0
                ? string.Join("\n\n", recoveryResults)
                : ReportingResources.RecoveryAttemptedNoSourcesText;
        }

        /// <summary>
        /// Null or whitespace is never structural. Matching any of these phrases also marks the
        /// report document as missing for IsReportDocumentMissing.
        /// </summary>
        public static bool IsStructuralXamlArchiveIssue(string issue)
        {
            if (string.IsNullOrWhiteSpace(issue))
            {
                return false;
            }

            return issue.Contains("XAML validation issue", System.StringComparison.OrdinalIgnoreCase)
                || issue.Contains("XAML file not found", System.StringComparison.OrdinalIgnoreCase)
                || issue.Contains("XAML file is missing", System.StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// The phrases are matched as substrings ignoring case, so any issue mentioning citation
        /// report file data in any form counts.
        /// </summary>
        public static bool IsStructuralCitationDataIssue(string issue)
        {
            if (string.IsNullOrWhiteSpace(issue))
            {
                return false;
            }

            return issue.Contains("Citation report file data is null", System.StringComparison.OrdinalIgnoreCase)
                || issue.Contains("CitationReportFileData.json", System.StringComparison.OrdinalIgnoreCase)
                || issue.Contains("citation report file data", System.StringComparison.OrdinalIgnoreCase)
                || issue.Contains("Citation report file or archive is null", System.StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// citationReportFile is not read. Recovery applies if at least one issue falls outside
        /// both structural groups.
        /// </summary>
        public static bool IsImportLogRecoveryApplicable(
            CitationReportFile citationReportFile,
            IReadOnlyList<string> corruptionIssues)
        {
            if (corruptionIssues == null || corruptionIssues.Count == 0)
            {
                return false;
            }

            return corruptionIssues.Any(issue =>
                !IsStructuralXamlArchiveIssue(issue) &&
                !IsStructuralCitationDataIssue(issue));
        }

        /// <summary>
        /// Null input gives false rather than throwing.
        /// </summary>
        public static bool IsReportDocumentMissing(IEnumerable<string> issues)
        {
            return issues?.Any(IsStructuralXamlArchiveIssue) ?? false;
        }

        /// <summary>
        /// At least one entry must have Success set; a null log or null entry list counts as
        /// unusable.
        /// </summary>
        public static bool HasUsableImportLog(CitationReportFile citationReportFile)
        {
            var importLog = ImportLogService.GetImportLog(citationReportFile);
            return importLog?.Entries?.Any(entry => entry.Success) ?? false;
        }

        /// <summary>
        /// Checks run in order. A structural failure blocks edits. An active offer that cannot
        /// recover blocks edits. Otherwise, with no recovery available, the package is checked
        /// again with a null resolver and a failure blocks edits. Edits stay open when recovery is
        /// possible and the package is sound, or when there is no active offer and no check finds a
        /// failure.
        /// </summary>
        private static bool ShouldBlockEdits(
            CitationReportFile citationReportFile,
            CitationFileType citationFileType,
            bool canAttemptRecovery,
            bool structuralPackageFailure,
            bool hasActiveRecoveryOffer)
        {
            if (structuralPackageFailure)
            {
                return true;
            }

            if (hasActiveRecoveryOffer && !canAttemptRecovery)
            {
                return true;
            }

            if (!canAttemptRecovery &&
                citationReportFile != null &&
                CitationReportPackageIntegrity.HasStructuralPackageFailure(
                    citationReportFile,
                    citationFileType,
                    null,
                    out _))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Expects a non-null list; CreateOffer rules out null and empty before calling this.
        /// </summary>
        private static string FormatIssuesDisplayText(IReadOnlyList<string> allIssues)
        {
            var issuesText = ReportingResources.PotentialIssuesDetectedText + "\n\n";
            issuesText += string.Join("\n", allIssues.Take(MaxDisplayedIssues));

            if (allIssues.Count > MaxDisplayedIssues)
            {
                issuesText += "\n" + string.Format(
                    ReportingResources.MoreIssuesText,
                    allIssues.Count - MaxDisplayedIssues);
            }

            return issuesText;
        }

        /// <summary>
        /// When edits are blocked with no recovery, the note is the missing-document note if the
        /// document is missing, or the edit-blocked note otherwise. When recovery is possible, the
        /// note is the recovery prompt.
        /// </summary>
        private static string ResolveRecoveryNote(bool reportDocumentMissing, bool canAttemptRecovery, bool blockEdits)
        {
            if (blockEdits && !canAttemptRecovery)
            {
                if (reportDocumentMissing)
                {
                    return CitationEditor.Properties.Resources.FileInspectionRecoveryMissingReportDocumentNote;
                }

                return CitationEditor.Properties.Resources.FileInspectionEditBlockedNote;
            }

            if (canAttemptRecovery)
            {
                return CitationEditor.Properties.Resources.FileInspectionRecoveryPromptNote;
            }

            return ReportingResources.RecoveryAttemptedNoSourcesText;
        }
    }
}
