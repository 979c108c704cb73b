/*
 * Finds and classifies Telerik document fields that act as citations, hyperlinks or
 * table-of-contents entries, and supplies them to formatting validation. Fields are located in
 * three ways: enumerating FieldRangeStart inlines through the document tree, selecting a field's
 * annotation range and inspecting the layout boxes it covers, or starting from the caret or
 * selection and asking which field ranges contain an inline. Classification rests on the Field
 * predicates near the end, which compare FieldTypeName or test for CitationField and
 * HyperlinkField objects. Hyperlink fields are wrapped as CitationField objects whose SourceName
 * is the text of the first Span after the matching hyperlink start. The span-checking queries move
 * the document's selection, leaving it on the last field they examined.
 */
using SolreTro.OpenXml.Properties;
using System;
using System.Collections.Generic;
using System.Linq;
using Telerik.Windows;
using Telerik.Windows.Documents.Layout;
using Telerik.Windows.Documents.Model;
using Telerik.Windows.Documents.Model.BibliographicReferences;
using Telerik.Windows.Documents.Model.Styles;

namespace SolreTro.OpenXml.Office.Word.TelerikExtension
{
    public static partial class RadDocumentEditorExtensionsCitation
    {
        /// <summary>
        /// Walks the document root, section content, and table cells to collect {@link FieldRangeStart} inlines.
        /// When {@link RadDocument.EnumerateChildrenOfType} does not reach section-level blocks or table cells.
        /// </summary>
        private static List<FieldRangeStart> CollectFieldRangeStartsFromSectionsAndBlocks(RadDocument document)
        {
            // Gathers FieldRangeStart inlines by hand from each section's Blocks and Children,
            // descending into table cells; a null document or null Sections yields an empty list,
            // never null.
            var list = new List<FieldRangeStart>();
            if (document?.Sections == null)
            {
                return list;
            }

            foreach (var section in document.Sections)
            {
                // Blocks go through the recursive helper, while Children are walked here one level
                // deep for paragraphs and tables.
                CollectFieldRangeStartsFromBlocks(section.Blocks, list);
                if (section.Children != null)
                {
                    foreach (var child in section.Children)
                    {
                        if (child is Paragraph paragraph && paragraph.Inlines != null)
                        {
                            foreach (var inline in paragraph.Inlines)
                            {
                                if (inline is FieldRangeStart fieldRangeStart)
                                {
                                    list.Add(fieldRangeStart);
                                }
                            }
                        }
                        else if (child is Table table && table.Rows != null)
                        {
                            foreach (var row in table.Rows)
                            {
                                if (row.Cells != null)
                                {
                                    foreach (var cell in row.Cells)
                                    {
                                        // Cells are handed to the recursive helper, which also
                                        // reaches tables nested inside cells to any depth.
                                        CollectFieldRangeStartsFromBlocks(cell.Blocks, list);
                                    }
                                }
                            }
                        }
                    }
                }
            }

            return list;
        }

        private static void CollectFieldRangeStartsFromBlocks(
            IEnumerable<Block> blocks,
            List<FieldRangeStart> list)
        {
            // Adds every FieldRangeStart found in paragraph inlines in document order, recursing
            // through table rows and cells; a null block sequence or null list is ignored instead
            // of raising.
            if (blocks == null || list == null)
            {
                return;
            }

            foreach (var block in blocks)
            {
                if (block is Paragraph paragraph && paragraph.Inlines != null)
                {
                    foreach (var inline in paragraph.Inlines)
                    {
                        if (inline is FieldRangeStart fieldRangeStart)
                        {
                            list.Add(fieldRangeStart);
                        }
                    }
                }
                else if (block is Table table && table.Rows != null)
                {
                    foreach (var row in table.Rows)
                    {
                        if (row.Cells != null)
                        {
                            foreach (var cell in row.Cells)
                            {
                                CollectFieldRangeStartsFromBlocks(cell.Blocks, list);
                            }
                        }
                    }
                }
            }
        }

        public static IEnumerable<FieldRangeStart> GetCitationFields(
            this IDocumentEditor radDocumentEditor)
        {
            // Keeps only fields whose type name is exactly "CITATION", so hyperlink fields are not
            // included. The query is deferred: it runs again on each enumeration and reflects the
            // document as it is at that time.
            var results = radDocumentEditor
                .Document
                .EnumerateChildrenOfType<FieldRangeStart>()
                .Where(
                    o => o.IsCitationField()
                );
            return results;
        }

        /// <summary>
        /// Citation fields with no text span in the field range (common when OOXML has zero-width spaces
        /// or other non-Span inlines between field boundaries).
        /// </summary>
        public static IEnumerable<FieldRangeStart> GetCitationFieldsMissingSpan(
            this IDocumentEditor radDocumentEditor)
        {
            // Works from layout boxes rather than the model, selecting each citation's range in
            // turn; the document's selection is changed for every field and stays on the last one.
            var all = GetCitationFields(radDocumentEditor);
            var missing = new List<FieldRangeStart>();
            foreach (var fieldRangeStart in all)
            {
                radDocumentEditor.Document.Selection.SelectAnnotationRange(fieldRangeStart);
                var selectedBoxes = radDocumentEditor.Document.Selection.GetSelectedBoxes();
                // A range whose boxes belong only to non-Span elements, such as field markers,
                // counts as missing; a single Span box of any text, even blank, excludes the
                // field.
                int spanCount = selectedBoxes.Count(
                    o => o.AssociatedDocumentElement is Span);
                if (spanCount == 0)
                {
                    missing.Add(fieldRangeStart);
                }
            }
            return missing;
        }

        public static IEnumerable<FieldRangeStart> GetCitationFieldsInvalidSource(
            this IDocumentEditor radDocumentEditor)
        {
            var all = GetCitationFields(radDocumentEditor);
            var invalid = new List<FieldRangeStart>();
            foreach (var fieldRangeStart in all)
            {
                // Same select-then-read-boxes pattern as GetCitationFieldsMissingSpan, with the
                // same effect on the current selection.
                radDocumentEditor.Document.Selection.SelectAnnotationRange(fieldRangeStart);
                var selectedBoxes = radDocumentEditor.Document.Selection.GetSelectedBoxes();
                foreach (var box in selectedBoxes.Where(o => o.AssociatedDocumentElement is Span))
                {
                    var span = box.AssociatedDocumentElement as Span;
                    // The Span text must equal the resource message exactly; the message with any
                    // extra characters is not matched. A field is added once for each matching
                    // Span box in its range.
                    if (span != null
                        && span.Text == Resources.InvalidSourceSpecifiedCitationErrorMessage)
                    {
                        invalid.Add(fieldRangeStart);
                    }
                }
            }
            return invalid;
        }

        public static ICollection<string> LinkedPdfFiles(this IDocumentEditor radDocumentEditor)
        {
            // Delegates to the RadDocument overload using the editor's current document.
            return radDocumentEditor.Document.LinkedPdfFiles();
        }

        public static ICollection<string> LinkedPdfFiles(this RadDocument radDocument)
        {
            // Projects each bibliographic source's URL and removes repeats with default string
            // equality, which is case-sensitive: two sources sharing one URL give a single entry,
            // and sources without a URL add one null entry.
            var results = radDocument
                .BibliographicSources
                .Select(o => o.URL)
                .Distinct()
                .ToList();
            return results;
        }

        public static ICollection<string> LinkedPdfFiles(
            this ICollection<BibliographicSource> bibliographicSources)
        {
            // Same projection and de-duplication as the document overload, applied to a
            // caller-supplied source collection.
            var results = bibliographicSources
                .Select(o => o.URL)
                .Distinct()
                .ToList();
            return results;
        }

        public static bool IsCitationField(this FieldRangeStart fieldRangeStart)
        {
            // Delegates to the Field predicate, which compares FieldTypeName with "CITATION".
            return fieldRangeStart.Field.IsCitationField();
        }

        public static bool IsHyperLinkField(this FieldRangeStart fieldRangeStart)
        {
            return fieldRangeStart.Field.IsHyperLinkField();
        }

        /// <summary>
        /// Report-writer citation or hyperlink {@link FieldRangeStart} (includes
        /// inferred hyperlinks from OOXML HYPERLINK field detection).
        /// </summary>
        public static bool IsReportCitationField(this FieldRangeStart fieldRangeStart)
        {
            // A null start, or a start without a field, is treated as not a report citation.
            if (fieldRangeStart?.Field == null)
            {
                return false;
            }

            return fieldRangeStart.Field.IsReportCitationField();
        }

        /// <summary>
        /// Report-writer citation or hyperlink fields that overlap the current selection.
        /// Empty when nothing is selected or when any selected inline lies outside such a field
        /// (callers may fall back to <see cref="GetCitationFields"/>).
        /// </summary>
        public static IReadOnlyList<FieldRangeStart> GetReportCitationFieldsInSelection(
            this IDocumentEditor radDocumentEditor)
        {
            // All-or-nothing: the result is empty unless every selected box maps to an inline that
            // lies inside at least one report citation or hyperlink field.
            if (radDocumentEditor?.Document == null)
            {
                return Array.Empty<FieldRangeStart>();
            }

            var selectedBoxes = radDocumentEditor.Document.Selection.GetSelectedBoxes();
            if (selectedBoxes == null)
            {
                return Array.Empty<FieldRangeStart>();
            }

            var ordered = new HashSet<FieldRangeStart>();
            foreach (InlineLayoutBox box in selectedBoxes)
            {
                // A single box without an associated Inline empties the whole result.
                if (!(box?.AssociatedDocumentElement is Inline inline))
                {
                    return Array.Empty<FieldRangeStart>();
                }

                // Asks the document for every FieldRangeStart whose range contains this inline,
                // which covers nested fields, then keeps the report citation or hyperlink ones.
                var containing = radDocumentEditor.Document.GetContainingAnnotationRanges<FieldRangeStart>(
                    inline,
                    false
                );
                var reportRanges = containing.Where(o => o.IsReportCitationField()).ToList();
                // One selected inline outside any such field ends the search with an empty result,
                // even if earlier inlines matched.
                if (reportRanges.FirstOrDefault() == null)
                {
                    return Array.Empty<FieldRangeStart>();
                }

                // The set drops repeats: a selection of three spans inside one citation field
                // yields that field once.
                foreach (var fr in reportRanges)
                {
                    ordered.Add(fr);
                }
            }

            return ordered.ToList();
        }

        /// <summary>
        /// Resolves the citation tag/name for a report-writer citation or hyperlink field
        /// (e.g. "hg-380"), used both to detect citations and to drive the upgrade workflow.
        /// </summary>
        public static string GetTagNameForReportCitationField(this FieldRangeStart fieldRangeStart)
        {
            // Returns null for a null start or field and for field types other than CitationField
            // or HyperlinkField; a hyperlink with no following Span yields an empty string
            // instead, so the two outcomes can be told apart.
            if (fieldRangeStart?.Field == null)
            {
                return null;
            }
            if (fieldRangeStart.Field is CitationField citationField)
            {
                return citationField.SourceName;
            }
            if (fieldRangeStart.Field is HyperlinkField)
            {
                return GetHyperLinkFieldText(fieldRangeStart);
            }
            return null;
        }

        /// <summary>
        /// Resolves the report-writer citation/hyperlink field at the caret.
        /// For some externally authored Word documents the caret is positioned on a gap Span (whitespace,
        /// zero-width, or NBSP padding) between two field inlines, and the field-range annotation
        /// is bound to the first END-FIELD inline only -- so neither
        /// <c>Document.Selection.SelectAnnotationRange</c> nor <c>GetCurrentInline().Field.IsReportCitationField()</c>
        /// reliably resolves. We walk the immediate-neighbour siblings outward (before/after)
        /// looking for a sibling that resolves to a report-writer citation field, skipping any
        /// low-value gap spans along the way.
        /// </summary>
        public static CitationField PostionReportCitationField(this IDocumentEditor radDocumentEditor)
        {
            // Resolution order: the caret's own inline first, then, only if that inline is a gap,
            // its earlier siblings, then its later siblings; the first field found wins.
            if (radDocumentEditor == null || radDocumentEditor.Document == null)
            {
                return null;
            }
            var document = radDocumentEditor.Document;
            var inline = document.CaretPosition?.GetCurrentInline();
            var direct = GetReportCitationFieldAtInline(document, inline);
            if (direct != null)
            {
                return direct;
            }
            // A caret on visible text that is not inside a report field returns null at once, so
            // the sibling walk only starts from gap positions.
            if (!IsSkippableCitationNeighbor(inline))
            {
                return null;
            }
            // The backward walk is tried first, so a gap between two fields resolves to the field
            // before it.
            return GetReportCitationFieldWalkingSiblings(document, inline, previous: true)
                ?? GetReportCitationFieldWalkingSiblings(document, inline, previous: false);
        }

        private static CitationField GetReportCitationFieldAtInline(
            RadDocument document,
            Inline inline)
        {
            if (document == null || inline == null)
            {
                return null;
            }

            // Checks run from narrowest to broadest: the inline is itself a report field start,
            // then a field end whose Start is one, then any containing field range. The end check
            // covers ranges bound to their end inline.
            if (inline is FieldRangeStart directFieldStart && directFieldStart.IsReportCitationField())
            {
                return ConvertToReportCitationField(directFieldStart);
            }

            if (inline is FieldRangeEnd rangeEnd
                && rangeEnd.Start is FieldRangeStart rangeFieldStart
                && rangeFieldStart.IsReportCitationField())
            {
                return ConvertToReportCitationField(rangeFieldStart);
            }

            // Takes the first containing range that is a report field, in whatever order the
            // document returns containing ranges.
            var fieldStart = document
                .GetContainingAnnotationRanges<FieldRangeStart>(inline, false)
                .FirstOrDefault(o => o.IsReportCitationField());
            if (fieldStart?.Field == null)
            {
                return null;
            }

            return ConvertToReportCitationField(fieldStart);
        }

        private static CitationField GetReportCitationFieldWalkingSiblings(
            RadDocument document,
            Inline start,
            bool previous)
        {
            // Steps one sibling at a time in the chosen direction until the siblings run out, a
            // field resolves, or an inline is met that is neither a field nor a gap.
            var cursor = previous ? start?.PreviousSibling : start?.NextSibling;
            while (cursor != null)
            {
                // Siblings that are not Inline are stepped over without being tested.
                if (cursor is Inline inline)
                {
                    var field = GetReportCitationFieldAtInline(document, inline);
                    if (field != null)
                    {
                        return field;
                    }

                    // Example: walking back from the caret over [citation end, Span " ", caret]
                    // passes the blank Span and resolves at the field end; with Span "Smith" in
                    // between, the walk stops with null.
                    if (!IsSkippableCitationNeighbor(inline))
                    {
                        return null;
                    }
                }

                cursor = previous ? cursor.PreviousSibling : cursor.NextSibling;
            }

            return null;
        }

        private static bool IsSkippableCitationNeighbor(Inline inline)
        {
            // Null counts as a gap, so a missing caret inline still lets the caller proceed to the
            // sibling walks.
            if (inline == null)
            {
                return true;
            }

            if (inline is Span span)
            {
                if (string.IsNullOrEmpty(span.Text))
                {
                    return true;
                }
                // Text equal to OfficialCitationPadding counts as a gap even when it contains
                // visible characters.
                if (span.Text == OfficialCitationPadding)
                {
                    return true;
                }
                return string.IsNullOrWhiteSpace(span.Text.Replace("\u00A0", " "));
            }

            // Any non-Span inline, such as a field marker, is skippable, so only Spans with
            // visible text halt a walk.
            return true;
        }

        public static CitationField PostionGetCitationField(this IDocumentEditor radDocumentEditor)
        {
            if (radDocumentEditor == null || radDocumentEditor.Document == null)
            {
                return null;
            }
            // Caret-only lookup with no sibling walk: only fields whose type name is "CITATION"
            // and whose range contains the caret inline are considered.
            var currentInline = radDocumentEditor.Document.CaretPosition.GetCurrentInline();
            if (currentInline != null)
            {
                var currentField = radDocumentEditor
                    .Document
                    .GetContainingAnnotationRanges<FieldRangeStart>(
                        currentInline,
                        false
                    )
                    .FirstOrDefault(
                        o => o.IsCitationField()
                    );
                if (currentField != null && currentField.Field != null)
                {
                    if (currentField.Field is CitationField citationField)
                    {
                        // The typed CitationField is returned as the same object the document
                        // holds, so changes to it affect that field.
                        return citationField;
                    }
                    else if (currentField.Field is HyperlinkField)
                    {
                        // For a HyperlinkField object, a new CitationField is built whose
                        // SourceName is the caret inline's text, which requires that inline to be
                        // a Span.
                        return new CitationField()
                        {
                            SourceName = ((Span)currentInline).Text,
                        };
                    }
                }
            }
            return null;
        }

        public static HyperlinkField PostionGetHyperLinkField(this IDocumentEditor radDocumentEditor)
        {
            if (radDocumentEditor == null || radDocumentEditor.Document == null)
            {
                return null;
            }
            // Same caret lookup as PostionGetCitationField but filtered on the "HYPERLINK" type
            // name; null unless the matching field is a HyperlinkField object.
            var currentInline = radDocumentEditor.Document.CaretPosition.GetCurrentInline();
            if (currentInline != null)
            {
                var currentField = radDocumentEditor
                    .Document
                    .GetContainingAnnotationRanges<FieldRangeStart>(
                        currentInline,
                        false
                    )
                    .FirstOrDefault(
                        o => o.IsHyperLinkField()
                    );
                if (currentField != null && currentField.Field != null)
                {
                    if (currentField.Field is HyperlinkField citationField)
                    {
                        return citationField;
                    }
                }
            }
            return null;
        }

        public static bool IsTOCField(this FieldRangeStart fieldRangeStart)
        {
            return fieldRangeStart.Field.IsTOCField();
        }

        public static bool IsCitationField(this Field field)
        {
            // Ordinal, case-sensitive comparison: "CITATION" matches, "Citation" does not. The
            // HYPERLINK and TOC checks follow the same rule.
            return field.FieldTypeName == "CITATION";
        }

        public static bool IsHyperLinkField(this Field field)
        {
            return field.FieldTypeName == "HYPERLINK";
        }

        public static bool IsReportCitationField(this Field field)
        {
            // Typed checks come first, then the type-name checks, so a field qualifies either by
            // its .NET type or by its FieldTypeName.
            return field is CitationField
                || field is HyperlinkField
                || field.IsCitationField()
                || field.IsHyperLinkField();
        }

        public static bool IsTOCField(this Field field)
        {
            return field.FieldTypeName == "TOC";
        }

        public static bool IsTableOfContentsLinkField(this FieldRangeStart fieldRangeStart)
        {
            // Check if this is a HyperlinkField with an internal Bookmark href (starts with #)
            if (fieldRangeStart?.Field is HyperlinkField hyperlinkField)
            {
                // Internal bookmark targets start with '#': "#_Toc1" returns true, while an empty
                // or null NavigateUri, a missing HyperlinkInfo, or a field of another type returns
                // false.
                var navigateUri = hyperlinkField.HyperlinkInfo?.NavigateUri;
                return !string.IsNullOrEmpty(navigateUri) && navigateUri.StartsWith("#", StringComparison.Ordinal);
            }
            return false;
        }

        private static CitationField ConvertToReportCitationField(FieldRangeStart fieldRangeStart)
        {
            // A typed CitationField is returned unchanged and a HyperlinkField is wrapped with its
            // display text; any other field yields null, even one whose type name is "CITATION"
            // and so passes IsReportCitationField.
            switch (fieldRangeStart.Field)
            {
                case CitationField citationField:
                    return citationField;
                case HyperlinkField _:
                    return new CitationField
                    {
                        SourceName = GetHyperLinkFieldText(fieldRangeStart)
                    };
                default:
                    return null;
            }
        }

        private static Span GetHyperLinkFieldSpan(FieldRangeStart fieldRangeStart)
        {
            // Scans the whole parent paragraph from its first child, not from this field's
            // position: after the first HyperlinkRangeStart whose NavigateUri equals the field's,
            // the next Span is returned. Two hyperlinks with the same target in one paragraph
            // therefore both resolve to the first one's text.
            if (fieldRangeStart.Field is HyperlinkField hyperlinkField
                && fieldRangeStart.Parent is Paragraph paragraph)
            {
                var added = false;
                foreach (var element in paragraph.Children)
                {
                    if (element is HyperlinkRangeStart hyperlinkRangeStart)
                    {
                        if (hyperlinkField.HyperlinkInfo.NavigateUri == hyperlinkRangeStart.HyperlinkInfo.NavigateUri)
                        {
                            added = true;
                        }
                    }
                    else if (added && element is Span span)
                    {
                        return span;
                    }
                }
            }
            return null;
        }

        private static string GetHyperLinkFieldText(FieldRangeStart fieldRangeStart)
        {
            var span = GetHyperLinkFieldSpan(fieldRangeStart);
            if (span == null)
            {
                // No matching Span gives an empty string, never null.
                return string.Empty;
            }
            return span.Text;
        }

        /// <summary>
        /// Validates that all citation and bookmark fields have the correct formatting.
        /// Citations (CitationField, HyperlinkField with non-anchor URL) should have the attachment style.
        /// Bookmark links (HyperlinkField with navigateUri starting with # or anchorName) should have the link style.
        /// </summary>
        /// <param name="radDocumentEditor">The RadDocumentEditor to validate</param>
        /// <param name="linkStyleDefinition">The style definition that should be applied to bookmark link fields</param>
        /// <param name="attachmentStyleDefinition">The style definition that should be applied to citation fields</param>
        /// <param name="citationFieldsOverride">If non-null, only these field range starts are processed (avoids duplicate scans).</param>
        /// <param name="autoFix">If true, automatically fix incorrect formatting by re-applying correct styles</param>
        /// <param name="tagNameToUseLinkStyle">Optional. When provided (e.g. from setSource batch), maps citation tag name (SourceName) to true if it was resolved from the link library; such citations are validated with the link style. Used during setSource before styleBookmarkLinksAsLinks has run, so the map compensates. Pass null to detect link fields from document only.</param>
        public static CitationFormattingValidationResult ValidateCitationFormatting(
            this IDocumentEditor radDocumentEditor,
            StyleDefinition linkStyleDefinition,
            StyleDefinition attachmentStyleDefinition,
            IEnumerable<FieldRangeStart> citationFieldsOverride = null,
            bool autoFix = false,
            IReadOnlyDictionary<string, bool> tagNameToUseLinkStyle = null)
        {
            // Field source, in order: the caller's override with nulls removed, else report fields
            // from GetFields, else every FieldRangeStart from the manual section walk, else every
            // FieldRangeStart in any paragraph's Inlines. Neither fallback filters by field type.
            List<FieldRangeStart> fields;
            if (citationFieldsOverride != null)
            {
                // Include every FieldRangeStart the caller collected (including IsCitationField paths).
                fields = citationFieldsOverride.Where(o => o != null).ToList();
            }
            else
            {
                fields = GetFields(radDocumentEditor)
                    .Where(o => o != null && o.IsReportCitationField())
                    .ToList();
                // The fallbacks run only when the first pass found nothing and the editor has a
                // document.
                if (fields.Count == 0 && radDocumentEditor.Document != null)
                {
                    fields = CollectFieldRangeStartsFromSectionsAndBlocks(radDocumentEditor.Document)
                        .Where(o => o != null)
                        .ToList();
                    // Fall back to the Inlines of every paragraph in the document.
                    if (fields.Count == 0)
                    {
                        var paragraphs = radDocumentEditor.Document.EnumerateChildrenOfType<Paragraph>();
                        if (paragraphs != null)
                        {
                            foreach (var paragraph in paragraphs)
                            {
                                if (paragraph?.Inlines == null)
                                {
                                    continue;
                                }
                                foreach (var inline in paragraph.Inlines)
                                {
                                    if (inline is FieldRangeStart field)
                                    {
                                        fields.Add(field);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // The public validation entry points all pass their collected list, the autoFix flag
            // and the optional tag-name map to this shared routine.
            return ValidateCitationFormattingWithList(
                radDocumentEditor,
                linkStyleDefinition,
                attachmentStyleDefinition,
                fields,
                autoFix,
                tagNameToUseLinkStyle);
        }

        /// <summary>
        /// Validates and optionally fixes citation formatting using an explicit list of field range starts (e.g. from preamble scan).
        /// </summary>
        /// <param name="tagNameToUseLinkStyle">Optional. When non-null, citations whose tag name (SourceName) maps to true are treated as link style, overriding document detection (e.g. during setSource before load has run).</param>
        public static CitationFormattingValidationResult ValidateCitationFormattingWithFields(
            this IDocumentEditor radDocumentEditor,
            StyleDefinition linkStyleDefinition,
            StyleDefinition attachmentStyleDefinition,
            IReadOnlyList<FieldRangeStart> citationFields,
            bool autoFix = false,
            IReadOnlyDictionary<string, bool> tagNameToUseLinkStyle = null)
        {
            // A null list becomes empty and null entries are dropped; no filtering by field type
            // happens here.
            var citationFieldList = citationFields?.Where(o => o != null).ToList()
                ?? new List<FieldRangeStart>();
            return ValidateCitationFormattingWithList(
                radDocumentEditor,
                linkStyleDefinition,
                attachmentStyleDefinition,
                citationFieldList,
                autoFix,
                tagNameToUseLinkStyle);
        }

        /// <summary>
        /// Validates and optionally fixes citation formatting by walking the given document's
        /// field-range-start inlines directly instead of the editor's current document.
        /// </summary>
        public static CitationFormattingValidationResult ValidateCitationFormattingWithDocument(
            this IDocumentEditor radDocumentEditor,
            RadDocument document,
            StyleDefinition linkStyleDefinition,
            StyleDefinition attachmentStyleDefinition,
            bool autoFix = false)
        {
            // Walk the tree directly to collect the field range starts.
            var citationFields = WalkDocumentForFieldRangeStarts(document);
            // The link-style map is always null on this path, so link detection depends on the
            // supplied document alone, which may differ from the editor's current document.
            return ValidateCitationFormattingWithList(
                radDocumentEditor,
                linkStyleDefinition,
                attachmentStyleDefinition,
                citationFields,
                autoFix: autoFix,
                tagNameToUseLinkStyle: null);
        }
    }
}
