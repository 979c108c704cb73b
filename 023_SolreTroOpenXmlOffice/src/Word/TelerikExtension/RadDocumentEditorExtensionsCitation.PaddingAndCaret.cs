/*
 * Keeps the padding text that follows a citation field in a Telerik RadDocument in one consistent
 * form, and places the caret just after that padding. Two lookups find citation field starts by
 * source name: one by a paragraph index from GetParagraphIndex, the other by closeness to a caret
 * position. NormalizeCitationInsertPadding is the main path. It finds or inserts the span after
 * the field end and rewrites its leading run of spaces to OfficialCitationPadding. It then
 * restores the padding and removes a trailing empty paragraph after a last list item, and pins the
 * caret. The sibling walks stay within the field end's parent and stop at a format-only range
 * start or another citation field.
 */
using SolreTro.OpenXml.Office.Word.Annotations;
using System;
using System.Collections.Generic;
using System.Linq;
using Telerik.Windows.Documents;
using Telerik.Windows.Documents.Model;

namespace SolreTro.OpenXml.Office.Word.TelerikExtension
{
    public static partial class RadDocumentEditorExtensionsCitation
    {
        /// <summary>
        /// Returns the zero-based position of the paragraph among all paragraphs in document order,
        /// compared by reference, or -1 for null input or a paragraph not found.
        /// FindCitationFieldOnParagraph maps an index back through the same enumeration, so an
        /// index is only meaningful while no paragraphs are added or removed between the two calls.
        /// </summary>
        private static int GetParagraphIndex(this RadDocument document, Paragraph paragraph)
        {
            if (document == null || paragraph == null)
            {
                return -1;
            }

            int index = 0;
            foreach (Paragraph childParagraph in document.EnumerateChildrenOfType<Paragraph>())
            {
                if (childParagraph == paragraph)
                {
                    return index;
                }

                index++;
            }

            return -1;
        }

        /// <summary>
        /// Returns the last citation field start, in GetFields order, whose source name matches
        /// case-insensitively and whose start or end sits in the paragraph at the given index.
        /// Returns null for a missing document, a negative or out-of-range index, a blank name, or
        /// no match.
        /// </summary>
        private static FieldRangeStart FindCitationFieldOnParagraph(
            IDocumentEditor radDocumentEditor,
            string sourceName,
            int paragraphIndex)
        {
            if (radDocumentEditor?.Document == null || paragraphIndex < 0 || string.IsNullOrWhiteSpace(sourceName))
            {
                return null;
            }

            // The paragraphs are materialized so the index can be checked against Count and used
            // directly; negative indexes were already rejected above.
            var paragraphs = radDocumentEditor.Document.EnumerateChildrenOfType<Paragraph>().ToList();
            if (paragraphIndex >= paragraphs.Count)
            {
                return null;
            }

            Paragraph targetParagraph = paragraphs[paragraphIndex];
            var matches = GetFields(radDocumentEditor)
                .Where(field =>
                {
                    if (!IsReportCitationField(field))
                    {
                        return false;
                    }

                    if (!(field.Field is CitationField citationField) ||
                        !string.Equals(citationField.SourceName, sourceName, StringComparison.OrdinalIgnoreCase))
                    {
                        return false;
                    }

                    // A field counts as on the paragraph if either its start or its end marker
                    // belongs to it, so a field that ends there still matches.
                    return field.Parent == targetParagraph || field.End?.Parent == targetParagraph;
                })
                .ToList();

            if (matches.Count == 0)
            {
                return null;
            }

            // With two citations of the same source on one paragraph, the second in enumeration
            // order is returned.
            return matches[matches.Count - 1];
        }

        /// <summary>
        /// Picks one citation field start for a source name when several may match. A single match,
        /// or a null caret, returns the last match. Otherwise the candidates are narrowed to fields
        /// on the caret's paragraph, if there are any. The result is the last candidate whose end
        /// is at or before the caret; failing that, it is the last field on that paragraph, and
        /// then the last match overall.
        /// </summary>
        private static FieldRangeStart FindCitationFieldNearestToPosition(
            IDocumentEditor radDocumentEditor,
            string sourceName,
            DocumentPosition fallbackCaretPosition)
        {
            var matches = GetFields(radDocumentEditor)
                .Where(field =>
                {
                    if (!IsReportCitationField(field))
                    {
                        return false;
                    }

                    if (!(field.Field is CitationField citationField))
                    {
                        return false;
                    }

                    return string.Equals(citationField.SourceName, sourceName, StringComparison.OrdinalIgnoreCase);
                })
                .ToList();

            if (matches.Count == 0)
            {
                return null;
            }

            // Without a caret position there is nothing to rank by, so enumeration order decides.
            if (matches.Count == 1 || fallbackCaretPosition == null)
            {
                return matches[matches.Count - 1];
            }

            Paragraph fallbackParagraph = fallbackCaretPosition.GetCurrentParagraph();
            var onParagraph = matches
                .Where(field => field.Parent == fallbackParagraph || field.End?.Parent == fallbackParagraph)
                .ToList();

            var candidates = onParagraph.Count > 0 ? onParagraph : matches;
            FieldRangeStart atOrBeforeCaret = null;
            // The loop keeps overwriting, so the result is the last candidate in order that ends
            // before the caret. For fields A, B, C whose ends are before, before, after the caret,
            // B is chosen.
            foreach (FieldRangeStart field in candidates)
            {
                // Fields without an end marker are never chosen by position, though they can still
                // be returned by the fallback below.
                if (field?.End != null && IsFieldAtOrBeforePosition(radDocumentEditor.Document, field, fallbackCaretPosition))
                {
                    atOrBeforeCaret = field;
                }
            }

            if (atOrBeforeCaret != null)
            {
                return atOrBeforeCaret;
            }

            // Reached when no candidate ends at or before the caret, for example when every
            // citation lies after it.
            return onParagraph.Count > 0 ? onParagraph[onParagraph.Count - 1] : matches[matches.Count - 1];
        }

        /// <summary>
        /// Places a fresh position at the end of the field's end marker and compares it with the
        /// given position; a result of zero or less means the field ends at or before it, so equal
        /// positions count. Null arguments return false.
        /// </summary>
        private static bool IsFieldAtOrBeforePosition(
            RadDocument document,
            FieldRangeStart fieldRangeStart,
            DocumentPosition position)
        {
            if (document == null || fieldRangeStart?.End == null || position == null)
            {
                return false;
            }

            try
            {
                var fieldEndPosition = new DocumentPosition(document);
                fieldEndPosition.MoveToDocumentElementEnd(fieldRangeStart.End);
                return fieldEndPosition.CompareTo(position) <= 0;
            }
            catch (InvalidOperationException)
            {
                // If the position cannot be built or compared, the test falls back to a coarser
                // rule: does the field end in the same paragraph as the position?
                return fieldRangeStart.End.Parent == position.GetCurrentParagraph();
            }
        }

        /// <summary>
        /// Brings the text after a citation field to the form OfficialCitationPadding plus any user
        /// text, then places the caret after the padding. The steps run in order: find or insert
        /// the padding span, rewrite its leading spaces, restore and clean up, then pin the caret.
        /// </summary>
        private static void NormalizeCitationInsertPadding(
            this IDocumentEditor radDocumentEditor,
            Telerik.Windows.Documents.Model.AnnotationRangeEnd fieldEnd)
        {
            if (radDocumentEditor?.Document == null || fieldEnd == null)
            {
                return;
            }

            // The paragraph is taken once from the field end, before any edit, and is passed to
            // the list cleanup and the caret pinning below.
            var citationParagraph = fieldEnd.Parent as Paragraph;
            Span paddingNbspSpan = FindFirstSpanAfterCitationField(fieldEnd);

            // No non-empty span follows the field, so the caret goes to the end of the padding
            // tail and a new padding span is inserted there. If the caret move fails, nothing is
            // inserted and the later steps work with a null span.
            if (paddingNbspSpan == null)
            {
                DocumentElement paddingTail = FindCitationPaddingTail(fieldEnd);
                if (TryMoveCaretToDocumentElementEnd(radDocumentEditor, paddingTail))
                {
                    var insertedPaddingNbsp = new Span(OfficialCitationPadding);
                    NormalizePaddingSpanFormatting(insertedPaddingNbsp);
                    radDocumentEditor.InsertInline(insertedPaddingNbsp);
                    // If the inserted object itself has no parent after InsertInline, the span
                    // that now follows the field is looked up instead.
                    paddingNbspSpan = insertedPaddingNbsp.Parent != null
                        ? insertedPaddingNbsp
                        : FindFirstSpanAfterCitationField(fieldEnd);
                }
            }

            // Whatever run of nbsp and ordinary spaces leads the span is replaced by exactly
            // OfficialCitationPadding, and the rest is kept. For the text nbsp, space, nbsp, then
            // "word", the suffix is "word".
            if (paddingNbspSpan != null && !string.IsNullOrEmpty(paddingNbspSpan.Text))
            {
                string suffix = StripLeadingCitationPadding(paddingNbspSpan.Text);
                paddingNbspSpan.Text = OfficialCitationPadding + suffix;
                // When the span held only padding, spaces at the start of the next span would
                // widen the gap after the citation, so they are trimmed too.
                if (suffix.Length == 0)
                {
                    StripLeadingCitationPaddingFromFollowingSpan(paddingNbspSpan);
                }
            }

            // The restore-and-remove pair runs twice in a row. The second pass re-applies the
            // padding after the first removal and checks the last paragraph again.
            RestoreOfficialCitationPaddingAfterField(fieldEnd);
            RemoveLeftoverLastListItemCitationTrailer(radDocumentEditor, citationParagraph, fieldEnd);
            RestoreOfficialCitationPaddingAfterField(fieldEnd);
            RemoveLeftoverLastListItemCitationTrailer(radDocumentEditor, citationParagraph, fieldEnd);
            // The caret is pinned on whatever span now follows the field, falling back to the span
            // found earlier when that lookup returns null.
            PinCaretAfterOfficialCitationPadding(
                radDocumentEditor,
                citationParagraph,
                FindFirstSpanAfterCitationField(fieldEnd) ?? paddingNbspSpan);
        }

        /// <summary>
        /// Walks the siblings after the field end within the same parent and returns the first span
        /// with text. Empty spans and format-only range ends are stepped over. A format-only range
        /// start, another citation field start, or any other element ends the search with null.
        /// </summary>
        private static Span FindFirstSpanAfterCitationField(Telerik.Windows.Documents.Model.AnnotationRangeEnd fieldEnd)
        {
            DocumentElement sibling = fieldEnd?.NextSibling;
            while (sibling != null && sibling.Parent == fieldEnd.Parent)
            {
                if (sibling is FormatOnlyRangeStart ||
                    (sibling is FieldRangeStart rangeStart && IsReportCitationField(rangeStart)))
                {
                    return null;
                }

                if (sibling is FormatOnlyRangeEnd)
                {
                    sibling = sibling.NextSibling;
                    continue;
                }

                if (!(sibling is Span span))
                {
                    return null;
                }

                if (!string.IsNullOrEmpty(span.Text))
                {
                    return span;
                }

                sibling = sibling.NextSibling;
            }

            return null;
        }

        /// <summary>
        /// Removes the leading run of nbsp and ordinary space characters only. Null or empty input
        /// gives an empty string, and so does text made only of those characters. For example,
        /// space, nbsp, "ab " gives "ab ", keeping the trailing space.
        /// </summary>
        private static string StripLeadingCitationPadding(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return string.Empty;
            }

            int index = 0;
            while (index < text.Length && (text[index] == '\u00A0' || text[index] == ' '))
            {
                index++;
            }

            return text.Substring(index);
        }

        /// <summary>
        /// Looks only at the first sibling after the padding span that is not a format-only range
        /// end. If that is a non-empty span, its leading spaces are trimmed; anything else leaves
        /// the paragraph unchanged.
        /// </summary>
        private static void StripLeadingCitationPaddingFromFollowingSpan(Span paddingSpan)
        {
            DocumentElement sibling = paddingSpan?.NextSibling;
            while (sibling != null && sibling.Parent == paddingSpan.Parent)
            {
                if (sibling is FormatOnlyRangeEnd)
                {
                    sibling = sibling.NextSibling;
                    continue;
                }

                if (!(sibling is Span followingSpan) || string.IsNullOrEmpty(followingSpan.Text))
                {
                    return;
                }

                string stripped = StripLeadingCitationPadding(followingSpan.Text);
                if (stripped.Length == 0)
                {
                    // A span made only of spaces is reduced to one ordinary space rather than
                    // emptied, so exactly one space remains after the padding.
                    followingSpan.Text = " ";
                    return;
                }

                // The text is assigned only when trimming changed it.
                if (stripped != followingSpan.Text)
                {
                    followingSpan.Text = stripped;
                }

                return;
            }
        }

        /// <summary>
        /// Tries three caret placements in order. The first is before the paragraph mark of a last
        /// paragraph that has no user text after the padding. The second walks forward from the
        /// start of the padding span. The last is the end of the citation paragraph when there is
        /// no usable padding span.
        /// </summary>
        private static void PinCaretAfterOfficialCitationPadding(
            IDocumentEditor radDocumentEditor,
            Paragraph citationParagraph,
            Span paddingSpan)
        {
            if (radDocumentEditor?.Document?.CaretPosition == null)
            {
                return;
            }

            // The special path applies only to the document's final paragraph with nothing typed
            // after the padding, and only if that path reports success.
            if (IsLastParagraphInDocument(radDocumentEditor.Document, citationParagraph) &&
                !ParagraphHasUserTextAfterCitationPadding(citationParagraph, paddingSpan) &&
                TryPinCaretBeforeLastParagraphMark(radDocumentEditor, citationParagraph, paddingSpan))
            {
                return;
            }

            if (paddingSpan != null && TryMoveCaretToDocumentElementStart(radDocumentEditor, paddingSpan))
            {
                // For a padding of length n, the caret advances n characters, or n - 1 in the
                // final paragraph, so it stays before the last paragraph mark.
                int steps = IsLastParagraphInDocument(radDocumentEditor.Document, citationParagraph)
                    ? OfficialCitationPadding.Length - 1
                    : OfficialCitationPadding.Length;

                for (var step = 0; step < steps; step++)
                {
                    // The paragraph is recorded before each step so that a step crossing into
                    // another paragraph can be undone.
                    Paragraph paragraphBeforeStep = radDocumentEditor.Document.CaretPosition.GetCurrentParagraph();
                    if (!TryMoveToNext(radDocumentEditor.Document.CaretPosition))
                    {
                        break;
                    }

                    // If a step leaves the citation paragraph, the caret steps back and stops
                    // there instead of finishing the count.
                    if (citationParagraph != null &&
                        radDocumentEditor.Document.CaretPosition.GetCurrentParagraph() != citationParagraph)
                    {
                        TryMoveToPrevious(radDocumentEditor.Document.CaretPosition);
                        return;
                    }

                    // The same guard covers the case of a null citation paragraph, where the first
                    // check cannot apply.
                    if (paragraphBeforeStep != null &&
                        radDocumentEditor.Document.CaretPosition.GetCurrentParagraph() != paragraphBeforeStep)
                    {
                        TryMoveToPrevious(radDocumentEditor.Document.CaretPosition);
                        return;
                    }
                }

                return;
            }

            if (citationParagraph != null)
            {
                TryMoveCaretToDocumentElementEnd(radDocumentEditor, citationParagraph);
            }
        }

        /// <summary>
        /// Returns true when the padding span has text after its leading spaces, or when any later
        /// span in the paragraph has text other than spaces and nbsp. Non-span siblings are skipped
        /// rather than ending the scan. With a null padding span, the loop never runs and the
        /// result is false.
        /// </summary>
        private static bool ParagraphHasUserTextAfterCitationPadding(Paragraph paragraph, Span paddingSpan)
        {
            if (paragraph == null)
            {
                return false;
            }

            if (paddingSpan != null &&
                !string.IsNullOrEmpty(StripLeadingCitationPadding(paddingSpan.Text)))
            {
                return true;
            }

            for (var sibling = paddingSpan?.NextSibling; sibling != null && sibling.Parent == paragraph; sibling = sibling.NextSibling)
            {
                if (!(sibling is Span span) || string.IsNullOrEmpty(span.Text))
                {
                    continue;
                }

                if (!string.IsNullOrEmpty(StripLeadingCitationPadding(span.Text)))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Places the caret one step before the end of the citation paragraph and checks that a
        /// step forward would still be inside it. If that fails, the padding span, or else the last
        /// non-empty span, is forced to end with an ordinary space, which gives the caret a
        /// character to sit before. The move is then tried again.
        /// </summary>
        private static bool TryPinCaretBeforeLastParagraphMark(
            IDocumentEditor radDocumentEditor,
            Paragraph citationParagraph,
            Span paddingSpan)
        {
            if (radDocumentEditor?.Document?.CaretPosition == null || citationParagraph == null)
            {
                return false;
            }

            // The padding is restored first, which can remove an extra trailing space; the space
            // is added back below only if the first attempt fails.
            RestoreOfficialCitationPaddingOnSpan(paddingSpan);

            if (TryMoveBeforeEndOfParagraph(radDocumentEditor, citationParagraph) &&
                IsCaretBeforeEndOfParagraph(radDocumentEditor, citationParagraph))
            {
                return true;
            }

            // Without a padding span, the last span in the paragraph that has text is used.
            Span spanMustEndWithSpace = paddingSpan ??
                citationParagraph.EnumerateChildrenOfType<Span>().LastOrDefault(span => !string.IsNullOrEmpty(span.Text));

            if (spanMustEndWithSpace != null)
            {
                string suffix = StripLeadingCitationPadding(spanMustEndWithSpace.Text);
                spanMustEndWithSpace.Text = OfficialCitationPadding + suffix;

                // A span holding only padding becomes the padding plus one ordinary space; a span
                // already ending in a space is left as it is.
                if (!spanMustEndWithSpace.Text.EndsWith(" ", StringComparison.Ordinal))
                {
                    spanMustEndWithSpace.Text += " ";
                }
            }

            return TryMoveBeforeEndOfParagraph(radDocumentEditor, citationParagraph) &&
                   radDocumentEditor.Document.CaretPosition.GetCurrentParagraph() == citationParagraph &&
                   IsCaretBeforeEndOfParagraph(radDocumentEditor, citationParagraph);
        }

        /// <summary>
        /// Both moves must succeed: first to the paragraph's end, then one step back.
        /// </summary>
        private static bool TryMoveBeforeEndOfParagraph(IDocumentEditor radDocumentEditor, Paragraph paragraph)
        {
            if (!TryMoveCaretToDocumentElementEnd(radDocumentEditor, paragraph))
            {
                return false;
            }

            return TryMoveToPrevious(radDocumentEditor.Document.CaretPosition);
        }

        /// <summary>
        /// Leaves the span as it is when it already starts with the padding and either is exactly
        /// the padding or has user text after the spaces. So the padding, an extra space, then
        /// "word" is kept unchanged, while the padding plus an extra space and nothing else is cut
        /// back to the padding alone. Null or empty text is ignored.
        /// </summary>
        private static void RestoreOfficialCitationPaddingOnSpan(Span paddingSpan)
        {
            if (paddingSpan == null || string.IsNullOrEmpty(paddingSpan.Text))
            {
                return;
            }

            string suffix = StripLeadingCitationPadding(paddingSpan.Text);
            if (paddingSpan.Text.StartsWith(OfficialCitationPadding, StringComparison.Ordinal) &&
                (suffix.Length > 0 || paddingSpan.Text == OfficialCitationPadding))
            {
                return;
            }

            paddingSpan.Text = OfficialCitationPadding + suffix;
        }

        private static bool IsCaretBeforeEndOfParagraph(IDocumentEditor editor, Paragraph paragraph)
        {
            if (editor?.Document?.CaretPosition == null || paragraph == null)
            {
                return false;
            }

            // A copy of the caret is probed so the real caret does not move.
            var probePosition = new DocumentPosition(editor.Document.CaretPosition);
            return TryMoveToNext(probePosition) && probePosition.GetCurrentParagraph() == paragraph;
        }

        /// <summary>
        /// Refuses elements whose root document is not this editor's document. An
        /// InvalidOperationException from the move is reported as false rather than thrown.
        /// </summary>
        private static bool TryMoveCaretToDocumentElementStart(IDocumentEditor radDocumentEditor, DocumentElement element)
        {
            if (radDocumentEditor?.Document?.CaretPosition == null || !IsDocumentElementInDocument(element, radDocumentEditor.Document))
            {
                return false;
            }

            try
            {
                radDocumentEditor.Document.CaretPosition.MoveToDocumentElementStart(element);
                return true;
            }
            catch (InvalidOperationException)
            {
                return false;
            }
        }

        /// <summary>
        /// Compares against the last paragraph in document order, so each call enumerates every
        /// paragraph.
        /// </summary>
        private static bool IsLastParagraphInDocument(RadDocument document, Paragraph paragraph)
        {
            if (document == null || paragraph == null)
            {
                return false;
            }

            return document.EnumerateChildrenOfType<Paragraph>().LastOrDefault() == paragraph;
        }

        /// <summary>
        /// Restores official <see cref="OfficialCitationPadding"/> on the first span after the citation field.
        /// </summary>
        private static void RestoreOfficialCitationPaddingAfterField(Telerik.Windows.Documents.Model.AnnotationRangeEnd fieldEnd)
        {
            RestoreOfficialCitationPaddingOnSpan(FindFirstSpanAfterCitationField(fieldEnd));
        }

        /// <summary>
        /// Removes the empty trailing paragraph left after a citation in the last list item.
        /// </summary>
        private static void RemoveLeftoverLastListItemCitationTrailer(
            IDocumentEditor radDocumentEditor,
            Paragraph citationParagraph,
            Telerik.Windows.Documents.Model.AnnotationRangeEnd fieldEnd)
        {
            // The rule applies only when the citation paragraph is in a list, is second to last,
            // and is followed by a paragraph that is outside any list (ListId of -1) and holds no
            // text other than spaces and nbsp.
            if (radDocumentEditor?.Document == null || citationParagraph?.IsInList != true)
            {
                return;
            }

            var paragraphs = radDocumentEditor.Document.EnumerateChildrenOfType<Paragraph>().ToList();
            int citationIndex = paragraphs.IndexOf(citationParagraph);
            // With five paragraphs, a citation at index 3 qualifies; one at index 2 or 4 does not.
            if (citationIndex < 0 || citationIndex != paragraphs.Count - 2)
            {
                return;
            }

            Paragraph trailingParagraph = paragraphs[paragraphs.Count - 1];
            if (trailingParagraph.ListId != -1 || !ParagraphHasNoUserText(trailingParagraph))
            {
                return;
            }

            // The padding is restored before the paragraph is removed, so the citation line keeps
            // its padding either way.
            RestoreOfficialCitationPaddingAfterField(fieldEnd);

            Section section = GetParentSection(trailingParagraph);
            if (section == null)
            {
                return;
            }

            // The paragraph is removed from its section's block collection; an
            // InvalidOperationException is swallowed, leaving the document as it was.
            try
            {
                section.Blocks.Remove(trailingParagraph);
            }
            catch (InvalidOperationException)
            {
            }
        }

        /// <summary>
        /// The search starts at the parent, so an element that is itself a Section is not returned.
        /// </summary>
        private static Section GetParentSection(DocumentElement documentElement)
        {
            for (DocumentElement current = documentElement?.Parent; current != null; current = current.Parent)
            {
                if (current is Section section)
                {
                    return section;
                }
            }

            return null;
        }

        /// <summary>
        /// Null counts as empty. Spans made only of spaces and nbsp also count as empty, so a
        /// paragraph holding just leftover padding qualifies.
        /// </summary>
        private static bool ParagraphHasNoUserText(Paragraph paragraph)
        {
            if (paragraph == null)
            {
                return true;
            }

            foreach (Span span in paragraph.EnumerateChildrenOfType<Span>())
            {
                if (!string.IsNullOrEmpty(StripLeadingCitationPadding(span.Text)))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// True only for non-empty text made wholly of whitespace that has no nbsp; a tab counts.
        /// The nbsp check comes first because char.IsWhiteSpace treats nbsp as whitespace too.
        /// </summary>
        private static bool IsWhitespaceOnlySpanWithoutNbsp(Span span)
        {
            if (span == null || string.IsNullOrEmpty(span.Text) || span.Text.Contains("\u00A0"))
            {
                return false;
            }

            for (int index = 0; index < span.Text.Length; index++)
            {
                if (!char.IsWhiteSpace(span.Text[index]))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// The two steps run in order: the caret is first put at the padding tail, then stepped
        /// forward out of any field that still holds it.
        /// </summary>
        private static void MoveCaretAfterCitationPaddingNbsp(IDocumentEditor radDocumentEditor, Telerik.Windows.Documents.Model.AnnotationRangeEnd fieldEnd)
        {
            PinCaretAfterCitationPaddingNbsp(radDocumentEditor, fieldEnd);
            ExitCitationFieldWithoutEnteringFollowingText(radDocumentEditor);
        }

        /// <summary>
        /// The target is built as a separate position and given to the caret only if it could be
        /// placed at the tail's end. When there is no padding, the tail is the field end itself.
        /// </summary>
        private static void PinCaretAfterCitationPaddingNbsp(IDocumentEditor radDocumentEditor, Telerik.Windows.Documents.Model.AnnotationRangeEnd fieldEnd)
        {
            if (radDocumentEditor?.Document == null || fieldEnd == null)
            {
                return;
            }

            DocumentElement paddingTail = FindCitationPaddingTail(fieldEnd);

            var targetPosition = new DocumentPosition(radDocumentEditor.Document);
            if (!TryMoveToDocumentElementEnd(targetPosition, paddingTail))
            {
                return;
            }

            TryMoveCaretToPosition(radDocumentEditor, targetPosition);
        }

        /// <summary>
        /// Last inline of the citation padding after the field: the nbsp span and an optional trailing typing space.
        /// </summary>
        private static DocumentElement FindCitationPaddingTail(Telerik.Windows.Documents.Model.AnnotationRangeEnd fieldEnd)
        {
            // Starts at the field end. Format-only range ends, the first nbsp padding span, and
            // then one " " span move the tail forward; empty spans are skipped without moving it.
            // For field end, nbsp span, " ", "word", the tail is the " " span. If the first span
            // with text is "word", the tail stays at the field end.
            DocumentElement last = fieldEnd;
            bool hasNonBreakingSpace = false;

            DocumentElement sibling = fieldEnd?.NextSibling;
            while (sibling != null && sibling.Parent == fieldEnd.Parent)
            {
                if (sibling is FormatOnlyRangeStart)
                {
                    break;
                }

                if (sibling is FieldRangeStart rangeStart && IsReportCitationField(rangeStart))
                {
                    break;
                }

                if (sibling is FormatOnlyRangeEnd)
                {
                    last = sibling;
                }
                else if (sibling is Span span)
                {
                    if (string.IsNullOrEmpty(span.Text))
                    {
                        sibling = sibling.NextSibling;
                        continue;
                    }

                    // A second padding-like span, or any span other than exactly one space after
                    // the nbsp span, ends the walk.
                    if (!hasNonBreakingSpace && IsPaddingNbspSpan(span))
                    {
                        last = span;
                        hasNonBreakingSpace = true;
                    }
                    else if (hasNonBreakingSpace && IsTypingSpaceSpan(span))
                    {
                        last = span;
                        break;
                    }
                    else
                    {
                        break;
                    }
                }
                else
                {
                    break;
                }

                sibling = sibling.NextSibling;
            }

            return last;
        }

        /// <summary>
        /// True for non-empty text that holds at least one nbsp and nothing but nbsp and ordinary
        /// spaces. Nbsp followed by a space counts; two plain spaces do not.
        /// </summary>
        private static bool IsPaddingNbspSpan(Span span)
        {
            if (span == null || string.IsNullOrEmpty(span.Text) || !span.Text.Contains("\u00A0"))
            {
                return false;
            }

            string withoutNbsp = span.Text.Replace("\u00A0", string.Empty).Replace(" ", string.Empty);
            return string.IsNullOrEmpty(withoutNbsp);
        }

        private static bool IsTypingSpaceSpan(Span span)
        {
            // Matches exactly one ordinary space, not several and not nbsp.
            return span != null && string.Equals(span.Text, " ", StringComparison.Ordinal);
        }

        /// <summary>
        /// Steps the caret forward out of a field, stopping before any following text.
        /// </summary>
        private static void ExitCitationFieldWithoutEnteringFollowingText(this IDocumentEditor radDocumentEditor)
        {
            // Caps the walk at ten steps, so a caret that never leaves the field cannot loop
            // forever.
            const int maxSteps = 10;
            for (var step = 0; IsCaretInsideAnyField(radDocumentEditor) && step < maxSteps; step++)
            {
                DocumentPosition previousCaret = TryCreateDocumentPosition(radDocumentEditor.Document.CaretPosition);
                if (!TryMoveToNext(radDocumentEditor.Document.CaretPosition))
                {
                    break;
                }

                // After each step, landing in a span with real text means the caret has gone past
                // the padding, so it returns to the snapshot taken before that step. If no
                // snapshot could be made, the caret stays where it is.
                if (radDocumentEditor.Document.CaretPosition.GetCurrentInline() is Span span &&
                    !string.IsNullOrEmpty(span.Text) &&
                    !IsPaddingNbspSpan(span) &&
                    !IsTypingSpaceSpan(span))
                {
                    if (previousCaret == null)
                    {
                        break;
                    }

                    TryMoveCaretToPosition(radDocumentEditor, previousCaret);
                    return;
                }
            }
        }

        /// <summary>
        /// Ensures a plain typing space follows the citation padding nbsp and moves the caret after it.
        /// </summary>
        private static void EnsureTypingSpaceAfterCitationPadding(
            IDocumentEditor radDocumentEditor,
            Paragraph citationParagraph,
            Span paddingNbspSpan)
        {
            if (radDocumentEditor?.Document == null || paddingNbspSpan == null ||
                !IsDocumentElementInDocument(paddingNbspSpan, radDocumentEditor.Document))
            {
                return;
            }

            // The end-of-list-item case is decided from the position right after the nbsp span,
            // and only for paragraphs in a list.
            bool endOfListItem = citationParagraph?.IsInList == true &&
                                 IsPositionAtEndOfParagraphContentAfterNbsp(radDocumentEditor.Document, citationParagraph, paddingNbspSpan);

            Span endOfLineTypingSpace = FindEndOfLineTypingSpaceAfterPaddingNbsp(paddingNbspSpan);

            // A space is inserted only when the nbsp span's direct next sibling is not already a
            // single space and the rule below asks for one.
            if (endOfLineTypingSpace == null && ShouldInsertTypingSpaceAfterPaddingNbsp(paddingNbspSpan, endOfListItem))
            {
                if (!TryMoveCaretToDocumentElementEnd(radDocumentEditor, paddingNbspSpan))
                {
                    return;
                }

                var typingSpace = new Span(" ");
                NormalizePaddingSpanFormatting(typingSpace);
                radDocumentEditor.InsertInline(typingSpace);
                // After insertion, the space is found again through the nbsp span's next sibling;
                // if it is not there, the caret falls back to the end of the nbsp span.
                endOfLineTypingSpace = FindEndOfLineTypingSpaceAfterPaddingNbsp(paddingNbspSpan);
            }

            DocumentElement moveTarget = endOfLineTypingSpace ?? paddingNbspSpan;
            if (!IsDocumentElementInDocument(moveTarget, radDocumentEditor.Document))
            {
                return;
            }

            var targetPosition = new DocumentPosition(radDocumentEditor.Document);
            if (!TryMoveToDocumentElementEnd(targetPosition, moveTarget))
            {
                return;
            }

            TryMoveCaretToPosition(radDocumentEditor, targetPosition);
        }

        /// <summary>
        /// Returns false when no position can be placed at the end of the nbsp span; otherwise the
        /// end-of-content test is made from that position.
        /// </summary>
        private static bool IsPositionAtEndOfParagraphContentAfterNbsp(
            RadDocument document,
            Paragraph citationParagraph,
            Span paddingNbspSpan)
        {
            var afterNbspPosition = new DocumentPosition(document);
            if (!TryMoveToDocumentElementEnd(afterNbspPosition, paddingNbspSpan))
            {
                return false;
            }

            return IsPositionAtEndOfParagraphContent(document, citationParagraph, afterNbspPosition);
        }

        /// <summary>
        /// End-of-list-item citations still need a plain space after nbsp so text continues on the same line.
        /// Mid-sentence citations skip this if the source already supplies a leading space or nbsp before the next word.
        /// </summary>
        private static bool ShouldInsertTypingSpaceAfterPaddingNbsp(Span paddingNbspSpan, bool isEndOfListItem)
        {
            if (isEndOfListItem)
            {
                return true;
            }

            // A missing next sibling, a format-only range start, another citation field, a
            // non-span element or an empty span all ask for a space. A span starting with a space
            // or nbsp does not: "word" asks for one, " word" does not.
            DocumentElement next = paddingNbspSpan.NextSibling;
            if (next == null ||
                next is FormatOnlyRangeStart ||
                (next is FieldRangeStart nextField && IsReportCitationField(nextField)))
            {
                return true;
            }

            if (!(next is Span nextSpan) || string.IsNullOrEmpty(nextSpan.Text))
            {
                return true;
            }

            return !nextSpan.Text.StartsWith(" ", StringComparison.Ordinal) &&
                   !nextSpan.Text.StartsWith("\u00A0", StringComparison.Ordinal);
        }

        /// <summary>
        /// Checks only the direct next sibling, with no skipping of format-only range ends. It must
        /// be exactly one ordinary space and belong to the same root document as the nbsp span.
        /// </summary>
        private static Span FindEndOfLineTypingSpaceAfterPaddingNbsp(Span paddingNbspSpan)
        {
            if (paddingNbspSpan?.NextSibling is Span next &&
                string.Equals(next.Text, " ", StringComparison.Ordinal) &&
                IsDocumentElementInDocument(next, paddingNbspSpan.GetRootDocument()))
            {
                return next;
            }

            return null;
        }

        /// <summary>
        /// Compares root documents by reference; null for either argument gives false.
        /// </summary>
        private static bool IsDocumentElementInDocument(DocumentElement element, RadDocument document)
        {
            if (element == null || document == null)
            {
                return false;
            }

            return element.GetRootDocument() == document;
        }
    }
}
