/*
 * Derives citation bindings from the report citation fields of a Telerik RadDocument and checks
 * stored bindings against that document and the bibliography. Ids are assigned by position, so
 * validation compares only which positional ids exist. Reordering fields or changing their tags is
 * therefore not caught by the id check; only the stale-tag check looks at tag names.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using SolreTro.OpenXml.Office.Word.TelerikExtension;
using SolreTro.Windows.Word.Dto;
using Telerik.Windows.Documents.Model;

namespace SolreTro.Windows.Reporting.CitationReport
{
    public static class CitationReportBindingsUtility
    {
        /// <summary>
        /// "D4" pads to at least four digits: index 7 becomes "cite-0007", and 12345 becomes
        /// "cite-12345" without truncation.
        /// </summary>
        private const string CitationIdFormat = "cite-{0:D4}";

        public static bool IsPinnedSyncMode(string syncMode)
        {
            // The mode is normalized first. It is pinned only if the normalized value equals
            // "Snapshot" or "DoNotSync", ignoring case.
            string normalizedMode = CitationReportSyncModes.Normalize(syncMode);
            return string.Equals(normalizedMode, "Snapshot", StringComparison.OrdinalIgnoreCase)
                || string.Equals(normalizedMode, "DoNotSync", StringComparison.OrdinalIgnoreCase);
        }

        public static IReadOnlyList<CitationReportBindingEntry> BuildBindingsFromDocument(RadDocument document, bool isPinned)
        {
            if (document == null)
            {
                return Array.Empty<CitationReportBindingEntry>();
            }

            RadDocumentEditor editor = new RadDocumentEditor(document);
            List<CitationReportBindingEntry> bindings = new List<CitationReportBindingEntry>();
            int index = 0;

            // Fields are visited in the order GetFields returns them, and that order decides their
            // ids.
            foreach (FieldRangeStart field in editor.GetFields()
                         .Where(field => RadDocumentEditorExtensionsCitation.IsReportCitationField(field)))
            {
                string tagName = RadDocumentEditorExtensionsCitation.GetTagNameForReportCitationField(field);
                // Fields with a blank tag are skipped without using an index, so ids stay
                // contiguous: tags A, blank, B give cite-0000 for A and cite-0001 for B.
                if (string.IsNullOrWhiteSpace(tagName))
                {
                    continue;
                }

                bindings.Add(new CitationReportBindingEntry
                {
                    CitationId = string.Format(CultureInfo.InvariantCulture, CitationIdFormat, index),
                    TagName = tagName.Trim(),
                    IsPinned = isPinned
                });
                index++;
            }

            return bindings;
        }

        public static CitationReportBindingsIntegrityResult ValidateBindings(IReadOnlyList<CitationReportBindingEntry> bindings, RadDocument document, IEnumerable<BibliographicSource> bibliographicSources)
        {
            // isPinned is irrelevant here, because only ids and stored tags are compared.
            IReadOnlyList<CitationReportBindingEntry> expectedBindings = BuildBindingsFromDocument(document, false);
            IReadOnlyList<CitationReportBindingEntry> storedBindings = bindings ?? Array.Empty<CitationReportBindingEntry>();

            // Example: a document with three fields expects {cite-0000, cite-0001, cite-0002}.
            // Stored ids {cite-0000, cite-0001, cite-0005} then give missing [cite-0002] and
            // orphan [cite-0005]. Duplicate stored ids collapse into one.
            HashSet<string> expectedCitationIds = new HashSet<string>(expectedBindings.Select(binding => binding.CitationId), StringComparer.OrdinalIgnoreCase);
            HashSet<string> storedCitationIds = new HashSet<string>(storedBindings.Select(binding => binding.CitationId), StringComparer.OrdinalIgnoreCase);

            List<string> missingCitationIds = expectedCitationIds.Where(citationId => !storedCitationIds.Contains(citationId)).OrderBy(citationId => citationId, StringComparer.OrdinalIgnoreCase).ToList();
            List<string> orphanCitationIds = storedCitationIds.Where(citationId => !expectedCitationIds.Contains(citationId)).OrderBy(citationId => citationId, StringComparer.OrdinalIgnoreCase).ToList();

            // Bibliography tags are trimmed and compared case-insensitively. Null sources and
            // blank tags are dropped.
            HashSet<string> bibliographyTags = new HashSet<string>((bibliographicSources ?? Array.Empty<BibliographicSource>()).Select(source => source?.TagName).Where(tagName => !string.IsNullOrWhiteSpace(tagName)).Select(tagName => tagName.Trim()), StringComparer.OrdinalIgnoreCase);
            // If the bibliography has no tags, the stale check is skipped, so an empty
            // bibliography never reports stale tags. Example: bibliography {Smith2020} with stored
            // tags "smith2020 " and "Doe19" gives stale ["Doe19"].
            List<string> staleTagNames = bibliographyTags.Count == 0
                ? new List<string>()
                : storedBindings.Select(binding => binding?.TagName).Where(tagName => !string.IsNullOrWhiteSpace(tagName)).Select(tagName => tagName.Trim()).Where(tagName => !bibliographyTags.Contains(tagName)).Distinct(StringComparer.OrdinalIgnoreCase).OrderBy(tagName => tagName, StringComparer.OrdinalIgnoreCase).ToList();

            return new CitationReportBindingsIntegrityResult
            {
                IsValid = missingCitationIds.Count == 0 && orphanCitationIds.Count == 0 && staleTagNames.Count == 0,
                MissingBindingCount = missingCitationIds.Count,
                OrphanBindingCount = orphanCitationIds.Count,
                StaleTagCount = staleTagNames.Count,
                MissingCitationIds = missingCitationIds,
                OrphanCitationIds = orphanCitationIds,
                StaleTagNames = staleTagNames
            };
        }
    }
}
