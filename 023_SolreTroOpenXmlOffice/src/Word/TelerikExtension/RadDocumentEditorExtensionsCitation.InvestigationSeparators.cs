/*
 * Checks, and can also repair, the padding span that follows each report citation field in a
 * paragraph. NormalizeInvestigationSeparators finds the citation field starts, strips bare
 * punctuation spans inside each field, and then decides what should follow the field. A citation
 * that directly precedes another one gets the separator plus a non-breaking space. Any other
 * citation gets a non-breaking space alone. FindCitationPaddingSpan looks for an existing padding
 * span, and CreatePaddingSpan inserts one through the editor when fixing. Mismatches are counted
 * into the validation result, and in fix mode they are rewritten and reformatted.
 * GetInvestigationSeparatorOptions reads the options by reflection from the document's selected
 * bibliographic style.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Media;
using SolreTro.OpenXml.Office.Word.Annotations;
using Telerik.Windows.Documents;
using Telerik.Windows.Documents.Model;

namespace SolreTro.OpenXml.Office.Word.TelerikExtension
{
    public static partial class RadDocumentEditorExtensionsCitation
    {
        /// <summary>
        /// With applyFix false, only issues are recorded. With applyFix true, problems are
        /// repaired, and validationResult (if given) counts both the issues found and those fixed.
        /// A null validationResult still lets fixes run silently. A null editor, paragraph or
        /// options makes the call do nothing.
        /// </summary>
        private static void NormalizeInvestigationSeparators(
            IDocumentEditor editor,
            Paragraph paragraph,
            InvestigationSeparatorOptions options,
            bool applyFix,
            CitationFormattingValidationResult validationResult)
        {
            if (editor == null || paragraph == null || options == null)
                return;

            // This is a snapshot of the children, taken once. The stored StartIndex values and all
            // later searches use it, so removals and insertions made during the loop do not shift
            // those indices.
            var children = paragraph.Children.ToList();
            var citationCitationFields = new List<(FieldRangeStart FieldRangeStart, int StartIndex)>();

            for (var i = 0; i < children.Count; i++)
            {
                if (children[i] is not FieldRangeStart fieldRangeStart)
                    continue;

                if (!IsReportCitationField(fieldRangeStart))
                    continue;

                citationCitationFields.Add((fieldRangeStart, i));
            }

            if (citationCitationFields.Count == 0)
                return;

            for (var index = 0; index < citationCitationFields.Count; index++)
            {
                var isLastCitation = index == citationCitationFields.Count - 1;
                // -1 means there is no next citation, so the searches run to the end of the
                // paragraph.
                var nextCitationIndex = isLastCitation ? -1 : citationCitationFields[index + 1].StartIndex;

                RemovePaddingInsideField(paragraph, citationCitationFields[index].FieldRangeStart);

                // Only citations that follow each other directly, with no narrative text between them,
                // get a separator in their padding. The last citation in the paragraph never gets one.

                var hasNarrativeContentAfterCitation = HasNarrativeContentBetween(
                    children,
                    citationCitationFields[index].FieldRangeStart,
                    citationCitationFields[index].StartIndex,
                    nextCitationIndex,
                    options);
                // Example with Separator ";": two adjacent citations with only "; " between them.
                // The first expects ";" + NBSP and the last expects NBSP only. If the word "and"
                // lies between them, the first also expects NBSP only.
                var shouldInsertSeparator = options.ShouldInsertSeparator && !isLastCitation && !hasNarrativeContentAfterCitation;

                var existingPaddingSpan = FindCitationPaddingSpan(
                    children,
                    citationCitationFields[index].FieldRangeStart,
                    citationCitationFields[index].StartIndex,
                    nextCitationIndex,
                    options,
                    shouldInsertSeparator);

                var currentCitationName = GetCitationDisplayName(citationCitationFields[index].FieldRangeStart);
                var nextCitationName = isLastCitation
                    ? null
                    : GetCitationDisplayName(citationCitationFields[index + 1].FieldRangeStart);

                // A missing span is created only in fix mode. A successful creation counts as one
                // fixed issue.
                if (existingPaddingSpan == null && applyFix)
                {
                    existingPaddingSpan = CreatePaddingSpan(
                        editor,
                        paragraph,
                        citationCitationFields[index].FieldRangeStart,
                        options,
                        shouldInsertSeparator);

                    if (existingPaddingSpan != null && validationResult != null)
                    {
                        validationResult.IssuesFixed++;
                    }
                }

                // The span is still missing here either because this is validate-only mode or
                // because creation returned null. Validate-only mode records a missing-separator
                // message or a formatting message, depending on what was expected.
                if (existingPaddingSpan == null)
                {
                    if (!applyFix && validationResult != null)
                    {
                        validationResult.CitationsWithSeparatorIssues++;
                        validationResult.IssuesFound.Add(shouldInsertSeparator
                            ? string.Format(Properties.Resources.CitationMissingSeparatorMessage, currentCitationName, nextCitationName)
                            : string.Format(Properties.Resources.CitationSeparatorFormattingMessage, currentCitationName));
                        validationResult.MarkCitationHasIssue(currentCitationName);
                    }

                    continue;
                }

                // The comparison below is ordinal, so ";" followed by a normal space differs from
                // ";" + NBSP. That case lands in the generic formatting branch, because the
                // separator is present.
                var expectedPaddingText = shouldInsertSeparator
                    ? options.Separator + "\u00A0"
                    : "\u00A0";

                var containsSeparatorNow = ContainsSeparator(existingPaddingSpan.Text, options.Separator);

                if (!string.Equals(existingPaddingSpan.Text, expectedPaddingText, StringComparison.Ordinal))
                {
                    // Update validation first before applying fix
                    if (validationResult != null)
                    {
                        if (shouldInsertSeparator && !containsSeparatorNow)
                        {
                            validationResult.CitationsWithSeparatorIssues++;
                            validationResult.IssuesFound.Add(string.Format(Properties.Resources.CitationMissingSeparatorMessage, currentCitationName, nextCitationName));
                        }
                        else if (!shouldInsertSeparator && containsSeparatorNow)
                        {
                            validationResult.CitationsWithSeparatorIssues++;
                            validationResult.IssuesFound.Add(string.Format(Properties.Resources.CitationUnexpectedSeparatorMessage, currentCitationName));
                        }
                        else
                        {
                            validationResult.CitationsWithSeparatorIssues++;
                            validationResult.IssuesFound.Add(string.Format(Properties.Resources.CitationSeparatorFormattingMessage, currentCitationName));
                        }
                        validationResult.MarkCitationHasIssue(currentCitationName);
                    }

                    if (applyFix)
                    {
                        existingPaddingSpan.Text = expectedPaddingText;
                        NormalizePaddingSpanFormatting(existingPaddingSpan);
                        if (validationResult != null)
                        {
                            validationResult.IssuesFixed++;
                        }
                    }
                }
                else if (applyFix)
                {
                    NormalizePaddingSpanFormatting(existingPaddingSpan);
                }
            }
        }

        /// <summary>
        /// Builds the padding span with normalized formatting. It places the span right after the
        /// field end, or after the field start if the field has no end, and after any
        /// FormatOnlyRangeEnd siblings that directly follow. The insertion goes through the editor,
        /// and the user's caret is put back afterwards. It returns null only when an argument is
        /// null.
        /// </summary>
        private static Span CreatePaddingSpan(
            IDocumentEditor editor,
            Paragraph paragraph,
            FieldRangeStart fieldRangeStart,
            InvestigationSeparatorOptions options,
            bool shouldHaveSeparator)
        {
            if (editor == null || paragraph == null || fieldRangeStart == null || options == null)
                return null;

            var paddingSpan = new Span(shouldHaveSeparator
                ? options.Separator + "\u00A0"
                : "\u00A0");

            NormalizePaddingSpanFormatting(paddingSpan);

            // The caret is copied only to get a DocumentPosition for this document. It is moved to
            // the real target just below.
            var savedPosition = new DocumentPosition(editor.Document.CaretPosition);

            if (fieldRangeStart.End != null)
            {
                savedPosition.MoveToDocumentElementEnd(fieldRangeStart.End);
            }
            else
            {
                savedPosition.MoveToDocumentElementEnd(fieldRangeStart);
            }

            // Move position to the very end of all format markers after the field end.
            // Otherwise text with extended formatting on the paragraph might get inserted INSIDE the span.

            var fieldEndSibling = fieldRangeStart.End?.NextSibling;
            while (fieldEndSibling != null && fieldEndSibling.Parent == paragraph && fieldEndSibling is FormatOnlyRangeEnd)
            {
                savedPosition.MoveToDocumentElementEnd((FormatOnlyRangeEnd)fieldEndSibling);
                fieldEndSibling = fieldEndSibling.NextSibling;
            }

            // The caret is moved to the target for the insert and then restored. Without the
            // restore, the user's caret would jump to the citation.
            var previousCaretPosition = new DocumentPosition(editor.Document.CaretPosition);
            editor.Document.CaretPosition.MoveToPosition(savedPosition);
            editor.InsertInline(paddingSpan);
            editor.Document.CaretPosition.MoveToPosition(previousCaretPosition);

            return paddingSpan;
        }

        // In some cases old citations had a span between the field start and end.
        private static void RemovePaddingInsideField(Paragraph paragraph, FieldRangeStart fieldRangeStart)
        {
            if (paragraph == null || fieldRangeStart?.End == null)
                return;

            var elementsToRemove = new List<DocumentElement>();

            var currentSibling = fieldRangeStart.NextSibling;
            while (currentSibling != null && currentSibling != fieldRangeStart.End)
            {
                if (currentSibling is Span span)
                {
                    var text = (span.Text ?? string.Empty).Replace("\u00A0", string.Empty);
                    if (string.IsNullOrEmpty(text) || (text.Length == 1 && char.IsPunctuation(text[0])))
                    {
                        elementsToRemove.Add(currentSibling);
                    }
                }

                currentSibling = currentSibling.NextSibling;
            }

            foreach (var element in elementsToRemove)
            {
                // Removing doesn't work if there is an open tracking change inside the element
                try
                {
                    paragraph.Children.Remove(element);
                }
                catch (InvalidOperationException ex) when (ex.Message?.IndexOf("Clear Undo", StringComparison.OrdinalIgnoreCase) >= 0)
                {
                    // swallow - can't do anything about it
                }
            }
        }

        /// <summary>
        /// Clears the style name and underline, and forces black text and underline color. Both new
        /// and reused padding spans get the same appearance.
        /// </summary>
        private static void NormalizePaddingSpanFormatting(Span span)
        {
            if (span == null)
                return;

            span.StyleName = null;
            span.ForeColor = Colors.Black;
            span.UnderlineDecoration = null;
            span.UnderlineColor = Colors.Black;
        }

        private static Span FindCitationPaddingSpan(List<DocumentElement> children,
            FieldRangeStart fieldRangeStart,
            int startIndex,
            int nextCitationIndex,
            InvestigationSeparatorOptions options,
            bool allowSeparator)
        {
            var searchStartIndex = startIndex;

            if (fieldRangeStart?.End != null)
            {
                for (var i = startIndex + 1; i < children.Count; i++)
                {
                    if (children[i] == fieldRangeStart.End)
                    {
                        searchStartIndex = i;
                        break;
                    }
                }
            }

            var searchEndIndex = nextCitationIndex >= 0
                ? nextCitationIndex
                : children.Count;

            Span fallback = null;

            for (var i = searchStartIndex + 1; i < searchEndIndex; i++)
            {
                if (children[i] is not Span span)
                    continue;

                if (IsCitationPaddingSpan(span, options, allowSeparator))
                    return span;

                if (fallback == null && IsCitationPaddingSpan(span, options, true))
                    fallback = span;

                if (!string.IsNullOrEmpty(span.Text))
                    return fallback;
            }

            return fallback;
        }

        private static bool IsCitationPaddingSpan(Span span, InvestigationSeparatorOptions options, bool allowSeparator)
        {
            if (span == null)
                return false;

            var text = span.Text ?? string.Empty;
            if (text.Length == 0)
                return true;

            var withoutNbsp = text.Replace("\u00A0", string.Empty);
            if (string.IsNullOrWhiteSpace(withoutNbsp))
                return true;

            var trimmed = withoutNbsp.Trim();
            if (trimmed.Length == 0)
                return true;

            if (!string.IsNullOrEmpty(options?.Separator))
            {
                var separatorNoNbsp = options.Separator.Trim();
                if (string.Equals(trimmed, separatorNoNbsp, StringComparison.Ordinal) ||
                    string.Equals(trimmed, options.Separator, StringComparison.Ordinal) ||
                    string.Equals(withoutNbsp, options.Separator, StringComparison.Ordinal))
                {
                    return allowSeparator;
                }
            }

            if (trimmed.Length == 1 && char.IsPunctuation(trimmed[0]))
                return allowSeparator;

            return false;
        }

        private static bool ContainsSeparator(string text, string separator)
        {
            if (string.IsNullOrEmpty(text) || string.IsNullOrEmpty(separator))
                return false;

            var normalizedText = text.Replace("\u00A0", string.Empty);
            var normalizedSeparator = separator.Replace("\u00A0", string.Empty);

            return normalizedText.IndexOf(normalizedSeparator, StringComparison.Ordinal) >= 0;
        }

        /// <summary>
        /// Returns null unless the runtime type of the style has exactly this full name, so a
        /// derived type does not match. A null result makes NormalizeInvestigationSeparators return
        /// at once. A property that is missing or has the wrong type falls back to false or an
        /// empty string.
        /// </summary>
        private static InvestigationSeparatorOptions GetInvestigationSeparatorOptions(this IDocumentEditor editor)
        {
            var style = editor?.Document?.SelectedBibliographicStyle;
            if (style == null)
                return null;

            var styleType = style.GetType();
            if (!string.Equals(styleType.FullName, "SolreTro.Windows.Word.BibliographicReferenceStyles.InvestigationReferenceStyle", StringComparison.Ordinal))
                return null;

            var useSeparator = false;
            var separatorProperty = styleType.GetProperty("CitationUseSeparator");
            if (separatorProperty != null && separatorProperty.GetValue(style) is bool useProp)
            {
                useSeparator = useProp;
            }

            var separator = string.Empty;
            var separatorTextProperty = styleType.GetProperty("CitationSeparator");
            if (separatorTextProperty != null && separatorTextProperty.GetValue(style) is string separatorText)
            {
                separator = separatorText;
            }

            return new InvestigationSeparatorOptions(useSeparator, separator);
        }

        /// <summary>
        /// The name is used only in issue messages. Fields that are neither citation nor hyperlink
        /// fields are reported as "Unknown".
        /// </summary>
        private static string GetCitationDisplayName(FieldRangeStart fieldRangeStart)
        {
            if (fieldRangeStart.Field is CitationField citationField)
                return citationField.SourceName;

            if (fieldRangeStart.Field is HyperlinkField)
                return GetHyperLinkFieldText(fieldRangeStart);

            return "Unknown";
        }

        /// <summary>
        /// Uses the same window as FindCitationPaddingSpan. Field and format-only markers are
        /// ignored, as are spans that are blank after NBSP removal or that equal the separator. Any
        /// other span, or any other kind of element, counts as narrative. Example with Separator
        /// ";": "; " is not narrative, but "," is, because single punctuation is not treated as a
        /// separator here.
        /// </summary>
        private static bool HasNarrativeContentBetween(List<DocumentElement> children,
            FieldRangeStart fieldRangeStart,
            int startIndex,
            int nextCitationIndex,
            InvestigationSeparatorOptions options)
        {
            if (children == null || fieldRangeStart == null)
                return false;

            var searchStartIndex = startIndex;

            if (fieldRangeStart?.End != null)
            {
                for (var i = startIndex + 1; i < children.Count; i++)
                {
                    if (children[i] == fieldRangeStart.End)
                    {
                        searchStartIndex = i;
                        break;
                    }
                }
            }

            var searchEndIndex = nextCitationIndex >= 0
                ? nextCitationIndex
                : children.Count;

            for (var i = searchStartIndex + 1; i < searchEndIndex; i++)
            {
                var element = children[i];

                if (element is FormatOnlyRangeStart || element is FormatOnlyRangeEnd || element is FieldRangeStart || element is FieldRangeEnd)
                    continue;

                if (element is Span span)
                {
                    var text = (span.Text ?? string.Empty).Replace("\u00A0", string.Empty);
                    if (string.IsNullOrWhiteSpace(text))
                        continue;

                    var trimmed = text.Trim();
                    if (string.IsNullOrEmpty(trimmed) || IsSeparatorText(trimmed, options))
                        continue;

                    return true;
                }

                return true;
            }

            return false;
        }

        /// <summary>
        /// Matches only the whole separator, raw or trimmed, using ordinal comparison. Partial
        /// matches and other punctuation return false.
        /// </summary>
        private static bool IsSeparatorText(string text, InvestigationSeparatorOptions options)
        {
            if (string.IsNullOrEmpty(text) || options == null || string.IsNullOrEmpty(options.Separator))
                return false;

            var separatorTrimmed = options.Separator.Trim();
            return string.Equals(text, separatorTrimmed, StringComparison.Ordinal) ||
                   string.Equals(text, options.Separator, StringComparison.Ordinal);
        }

        /// <summary>
        /// HasValue is true only when both the start and end positions are set.
        /// </summary>
        private readonly struct HighlightedTextReplacement
        {
            public HighlightedTextReplacement(DocumentPosition start, DocumentPosition end)
            {
                Start = start;
                End = end;
            }

            public DocumentPosition Start { get; }

            public DocumentPosition End { get; }

            public bool HasValue => Start != null && End != null;
        }

        /// <summary>
        /// A null separator is stored as empty, and ShouldInsertSeparator needs both the flag and a
        /// non-empty separator. So a style that enables separators but has no separator text
        /// behaves as if separators were off.
        /// </summary>
        private sealed class InvestigationSeparatorOptions
        {
            public InvestigationSeparatorOptions(bool useSeparator, string separator)
            {
                Separator = separator ?? string.Empty;
                ShouldInsertSeparator = useSeparator && !string.IsNullOrEmpty(Separator);
            }

            public bool ShouldInsertSeparator { get; }

            public string Separator { get; }

            /// <summary>
            /// Example: with Separator ";", a non-last citation gets ";" + NBSP, and the last one
            /// gets NBSP only.
            /// </summary>
            public string GetPaddingText(bool isLast)
            {
                return !ShouldInsertSeparator || isLast
                    ? "\u00A0"
                    : Separator + "\u00A0";
            }
        }

        /// <summary>
        /// Each async flow sees its own value, which defaults to false, so setting it in one flow
        /// does not affect concurrent flows.
        /// </summary>
        private static readonly AsyncLocal<bool> IsUpdatingCiteFields = new AsyncLocal<bool>();

        private static readonly AsyncLocal<bool> IsInsertingCitationField = new AsyncLocal<bool>();

        /// <summary>
        /// A plain static that is shared across all threads and defaults to true, unlike the
        /// AsyncLocal flags above.
        /// </summary>
        public static bool CitationInsertEndOfLineParagraphMarkHackEnabled { get; set; } = true;
    }
}
