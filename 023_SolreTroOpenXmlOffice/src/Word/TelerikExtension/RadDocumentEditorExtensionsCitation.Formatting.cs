/*
 * Finds citation and hyperlink field ranges in a RadDocument, checks the formatting of each
 * citation run and of the text after it, and can repair what it finds.
 * ValidateCitationFormattingWithList takes a list of field starts and picks the link or attachment
 * style for each one. It uses a caller-supplied map of source names when the name is in it, and
 * otherwise the URL of the bibliographic source. It then checks the citation span for local
 * overrides and the following span for one trailing non-breaking space with no citation look. With
 * autoFix the repairs run between BeginUpdate and EndUpdate and are counted in the result.
 * Separator normalization always runs afterwards over every paragraph that holds a checked field.
 */
using SolreTro.Extensions;
using SolreTro.OpenXml.Office.Word.Annotations;
using System.Runtime.CompilerServices;
using Telerik.Windows.Documents.Layout;
using Telerik.Windows.Documents.Model.Styles;
using Telerik.Windows.Documents.Model.BibliographicReferences;
using System.Windows;
using AutoMapper;
using System.Collections.Concurrent;

namespace SolreTro.OpenXml.Office.Word.TelerikExtension;

public static partial class RadDocumentEditorExtensionsCitation
{
    /// <summary>Walks the document to collect all FieldRangeStart instances (body content and nested children
    /// such as headers, footers, comments, and paragraph inlines).</summary>
    private static List<Telerik.Windows.Documents.Model.FieldRangeStart> WalkDocumentForFieldRangeStarts(
        Telerik.Windows.Documents.Model.RadDocument document)
    {
        // The result is always a list, never null, so callers can enumerate it without a null
        // check.
        var list = new List<Telerik.Windows.Documents.Model.FieldRangeStart>();
        if (document == null)
            return list;

        // The four passes below can overlap, so one field start may be added several times; the
        // final Distinct collapses these repeats.
        var fromSectionsAndBlocks = CollectFieldRangeStartsFromSectionsAndBlocks(document);
        list.AddRange(fromSectionsAndBlocks);

 
        // Annotation markers are a second way to find field starts, added after the section and
        // block results so those keep their place.
        var markers = document.GetAnnotationMarkersOfType<Telerik.Windows.Documents.Model.FieldRangeStart>();
        if (markers != null)
            list.AddRange(markers);

        // A generic child enumeration from the document root, as a third pass that catches starts
        // the earlier passes may have missed.
        var byEnumerateDocument =
            ((Telerik.Windows.Documents.Model.DocumentElement)document).EnumerateChildrenOfType<Telerik.Windows.Documents.Model.FieldRangeStart>();
        if (byEnumerateDocument != null)
            list.AddRange(byEnumerateDocument);
        // Last pass: reads paragraph inlines directly, so a start that sits inline in a paragraph
        // is found even if no other pass reached it.
        var paragraphs = ((Telerik.Windows.Documents.Model.DocumentElement)document).EnumerateChildrenOfType<Telerik.Windows.Documents.Model.Paragraph>();
        if (paragraphs != null)
        {
            foreach (var para in paragraphs)
            {
                // Paragraphs with no inline collection are skipped rather than treated as an
                // error.
                if (para?.Inlines == null) continue;

                foreach (var inline in para.Inlines)
                {
                    if (inline is Telerik.Windows.Documents.Model.FieldRangeStart fs)
                        list.Add(fs);
                }
            }
        }

        // Preserve discovery order (document body before headers/footers from helpers) while de-duplicating refs.
        return list.Distinct().ToList();
    }

    /// <summary>Resolves citation style when the source is not in the bibliography (field present,
    /// but no BibliographicSource). Uses URL from the source alone: .pdf URL -> Link style,
    /// other URL -> Attachment style.</summary>
    private static string GetCitationStyleNameFromDocumentUrlFallback(
        Telerik.Windows.Documents.Model.RadDocument document,
        string sourceName,
        Telerik.Windows.Documents.Model.Styles.StyleDefinition linkStyleDefinition,
        Telerik.Windows.Documents.Model.Styles.StyleDefinition attachmentStyleDefinition)
    {
        // With no document or no source name there is no URL to inspect, so the link style is the
        // default; a null link definition gives a null name.
        if (document == null || string.IsNullOrEmpty(sourceName))
            return linkStyleDefinition?.Name;

        var source = document.GetBibliographicSource(sourceName);

        // A source missing from the bibliography, or one without a URL, also falls back to the
        // link style.
        if (source == null || source.URL == null)
            return linkStyleDefinition?.Name;

        // A URL that IsPDFFile rejects picks the attachment style; only a URL it accepts reaches
        // the link-style return below.
        if (!source.URL.IsPDFFile())
            return attachmentStyleDefinition?.Name;

        return linkStyleDefinition?.Name;
    }

    /// <summary>Returns true if the citation span has local (direct) formatting that overrides
    /// the expected style (Link or Attachment). Used to detect it before ClearValue.</summary>
    private static bool SpanHasLocalFormattingOverride(
        Telerik.Windows.Documents.Model.Span span,
        Telerik.Windows.Documents.Model.Styles.StyleDefinition styleDefinition)
    {
        // Without a span, or without a span style to compare against, nothing can differ, so the
        // answer is no override.
        if (span == null || styleDefinition?.SpanStyle == null)
            return false;

        var expected = styleDefinition.SpanStyle;
        // Only the foreground colour, the underline colour and the underline decoration are
        // compared; a difference in any one of them counts as an override.
        if (!ColorsEqual(span.ForeColor, expected.ForeColor))
            return true;
        if (!ColorsEqual(span.UnderlineColor, expected.UnderlineColor))
            return true;
        // The casts make this a reference comparison, so the span must hold the very same
        // decoration instance as the style; an equal but separate decoration object counts as
        // different.
        if ((object)span.UnderlineDecoration != (object)expected.UnderlineDecoration)
            return true;
        return false;
    }

    /// <summary>
    /// Compares all four channels, so colours that differ only in alpha, such as opaque black and
    /// fully transparent black, are not equal.
    /// </summary>
    private static bool ColorsEqual(System.Windows.Media.Color a, System.Windows.Media.Color b)
    {
        return a.A == b.A && a.R == b.R && a.G == b.G && a.B == b.B;
    }

    /// <summary>
    /// Counts every field in citationFieldsList and records each problem as a message and a named
    /// issue in the result. With autoFix, it clears local overrides, inserts or normalizes the
    /// non-breaking space after the citation, and strips citation styling from the following span.
    /// </summary>
    private static CitationFormattingValidationResult ValidateCitationFormattingWithList(
        Telerik.Windows.Documents.Model.IDocumentEditor radDocumentEditor,
        Telerik.Windows.Documents.Model.Styles.StyleDefinition linkStyleDefinition,
        Telerik.Windows.Documents.Model.Styles.StyleDefinition attachmentStyleDefinition,
        List<Telerik.Windows.Documents.Model.FieldRangeStart> citationFieldsList,
        bool autoFix,
        IReadOnlyDictionary<string, bool> tagNameToUseLinkStyle)
    {
        var validationResult = new CitationFormattingValidationResult();
        // Despite the set's name, every checked field's parent paragraph is added to it, issue or
        // not, and the finally block normalizes separators in all of them.
        var paragraphsWithCitationIssues = new HashSet<Telerik.Windows.Documents.Model.Paragraph>();
        // This return comes before the try, so for a null editor neither separator normalization
        // nor the properly-formatted count runs.
        if (radDocumentEditor == null)
            return validationResult;

        try
        {
            // BeginUpdate is opened only when edits can happen; the finally block closes it under
            // the same flag, so a check-only run never changes the document's update state.
            if (autoFix)
                radDocumentEditor.Document.BeginUpdate();
            foreach (var field in citationFieldsList)
            {
                // Every field is counted here, even one whose End is not a FieldRangeEnd and which
                // therefore skips all checks and ends up counted as properly formatted.
                validationResult.TotalCitationsChecked++;

                string citationDisplayName = GetCitationDisplayName(field);
                if (field.Parent is Telerik.Windows.Documents.Model.Paragraph parentParagraph)
                    paragraphsWithCitationIssues.Add(parentParagraph);

                var fieldEnd = field.End as Telerik.Windows.Documents.Model.FieldRangeEnd;

                if (fieldEnd != null)
                {
                    string citationStyleName = null;
                    // The style chosen here is used only by the insert and replace helpers, to
                    // decide which style name to strip. A field that is neither a citation nor a
                    // hyperlink leaves it null, so no style name is cleared for it.
                    if (field.Field is Telerik.Windows.Documents.Model.CitationField citationField)
                    {
                        // Example: with a map of {"Smith": true}, a citation whose source name is
                        // Smith gets the link style; a source name missing from the map uses the
                        // URL fallback.
                        if (tagNameToUseLinkStyle != null && tagNameToUseLinkStyle.TryGetValue(citationField.SourceName, out var useLink))
                        {
                            citationStyleName = useLink
                                ? linkStyleDefinition?.Name
                                : attachmentStyleDefinition?.Name;
                        }
                        else
                        {
                            citationStyleName = GetCitationStyleNameFromDocumentUrlFallback(
                                radDocumentEditor.Document,
                                citationField.SourceName,
                                linkStyleDefinition,
                                attachmentStyleDefinition);
                        }
                    }
                    else if (field.Field is Telerik.Windows.Documents.Model.HyperlinkField)
                    {
                        citationStyleName = attachmentStyleDefinition?.Name;
                    }

                    var citationSpan = GetCitationSpan(field);
                    // The override check needs both definitions, because it compares against
                    // whichever one the span already carries.
                    if (citationSpan != null && linkStyleDefinition != null && attachmentStyleDefinition != null)
                    {
                        // Only spans that already carry one of the two citation styles are checked
                        // for overrides; a span with another style or with no style skips this
                        // test.
                        bool hasExpectedStyle = citationSpan.StyleName == linkStyleDefinition.Name ||
                                                citationSpan.StyleName == attachmentStyleDefinition.Name;
                        if (hasExpectedStyle)
                        {
                            var expectedStyleDef = citationSpan.StyleName == linkStyleDefinition.Name
                                ? linkStyleDefinition
                                : attachmentStyleDefinition;
                            if (SpanHasLocalFormattingOverride(citationSpan, expectedStyleDef))
                            {
                                validationResult.CitationsWithIncorrectFormatting++;
                                validationResult.IssuesFound.Add(
                                    string.Format(SolreTro.OpenXml.Properties.Resources.CitationStyleOverriddenByLocalFormattingMessage, citationDisplayName));
                                validationResult.MarkCitationHasIssue(citationDisplayName);
                                if (autoFix)
                                {
                                    // Clearing these three local values lets the style's colour
                                    // and underline show through again, and this matches exactly
                                    // the three properties the override test compares.
                                    citationSpan.ClearValue(Telerik.Windows.Documents.Model.Span.ForeColorProperty);
                                    citationSpan.ClearValue(Telerik.Windows.Documents.Model.Span.UnderlineColorProperty);
                                    citationSpan.ClearValue(Telerik.Windows.Documents.Model.Span.UnderlineDecorationProperty);
                                    validationResult.IssuesFixed++;
                                }
                            }
                        }
                    }
                    
                    // The position starts at the end of the field end marker, so MoveToNext steps
                    // onto whatever follows the whole field.
                    var nextPosition = new Telerik.Windows.Documents.DocumentPosition(radDocumentEditor.Document);
                    nextPosition.MoveToDocumentElementEnd(fieldEnd);

                   
                    // If the position cannot move, the field is the last thing in the document, so
                    // there can be no space after it.
                    if (!nextPosition.MoveToNext())
                    {
                        validationResult.CitationsMissingNbsp++;
                        validationResult.IssuesFound.Add(
                            string.Format(SolreTro.OpenXml.Properties.Resources.CitationMissingNbspAfterMessage, citationDisplayName));
                        validationResult.MarkCitationHasIssue(citationDisplayName);

                        if (autoFix)
                        {
                            InsertFormattingResetSpaceAfterCitation(radDocumentEditor, field, fieldEnd, citationStyleName);
                            validationResult.IssuesFixed++;
                        }
                    }
                    else
                    {
                        var nextInline = nextPosition.GetCurrentInline();
                        // One format-only range end and then one format-only range start are
                        // skipped, in that order, so the check lands on the first real inline; a
                        // second marker of either kind is not skipped.
                        if (nextInline is FormatOnlyRangeEnd && nextPosition.MoveToNext())
                            nextInline = nextPosition.GetCurrentInline();
                        if (nextInline is FormatOnlyRangeStart && nextPosition.MoveToNext())
                            nextInline = nextPosition.GetCurrentInline();

                        if (nextInline is Telerik.Windows.Documents.Model.Span nextSpan)
                        {
                            string text = nextSpan.Text ?? string.Empty;
                            // Any non-breaking space anywhere in the following span counts as
                            // present; its position is handled by the passes below.
                            bool hasNbsp = text.Contains("\u00A0");

                            if (!hasNbsp)
                            {
                                validationResult.CitationsMissingNbsp++;
                                validationResult.IssuesFound.Add(
                                    string.Format(SolreTro.OpenXml.Properties.Resources.CitationNotFollowedByNbspMessage, citationDisplayName));
                                validationResult.MarkCitationHasIssue(citationDisplayName);

                                if (autoFix)
                                {
                                    // The NBSP is inserted as its own span directly after the
                                    // citation; the style name is dropped so a citation style
                                    // carried on the following text does not reach the text.
                                    InsertFormattingResetSpaceAfterCitation(radDocumentEditor, field, fieldEnd, citationStyleName);
                                    // The following span loses any style name at all here, not
                                    // only a citation style, so the citation look does not carry
                                    // into the text after the new space.
                                    if (!string.IsNullOrEmpty(nextSpan.StyleName))
                                        nextSpan.StyleName = null;

                                    validationResult.IssuesFixed++;
                                }
                            }
                            else
                            {
                                // Normalization pass 1: ensure at most one NBSP
                                if (text.Count(c => c == '\u00A0') > 1)
                                {
                                    validationResult.CitationsWithIncorrectFormatting++;
                                    validationResult.IssuesFound.Add(string.Format(SolreTro.OpenXml.Properties.Resources.CitationHasMultipleNbspMessage, citationDisplayName));
                                    validationResult.MarkCitationHasIssue(citationDisplayName);

                                    if (autoFix)
                                    {
                                        var normalized = text.Replace("\u00A0", " ").TrimEnd();
                                        nextSpan.Text = normalized + "\u00A0";
                                        // text is refreshed so the trailing-space pass below
                                        // checks the rewritten value, not the old one.
                                        text = nextSpan.Text;
                                        validationResult.IssuesFixed++;
                                    }
                                }

                                // Normalization pass 2: guarantee trailing NBSP at logical end
                                if (!text.EndsWith("\u00A0", StringComparison.Ordinal) && autoFix)
                                {
                                    nextSpan.Text = text.TrimEnd() + "\u00A0";
                                    validationResult.IssuesFixed++;
                                }

                                // The span after the citation must look like plain text: a
                                // citation style name, opaque pure blue text or any underline
                                // counts as wrong.
                                bool hasIncorrectFormatting = HasCitationFormatting(nextSpan, linkStyleDefinition, attachmentStyleDefinition);
                                if (hasIncorrectFormatting)
                                {
                                    validationResult.CitationsWithIncorrectFormatting++;
                                    validationResult.IssuesFound.Add(
                                        string.Format(SolreTro.OpenXml.Properties.Resources.CitationHasIncorrectNbspFormattingMessage, citationDisplayName));
                                    validationResult.MarkCitationHasIssue(citationDisplayName);

                                    if (autoFix)
                                    {
                                        // This only strips styling from the existing span; its
                                        // text, including the non-breaking space, is kept.
                                        ReplaceNbspWithOriginalFormatting(radDocumentEditor, field, fieldEnd, nextSpan, citationStyleName);
                                        validationResult.IssuesFixed++;
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Anything other than a span after the skipped markers counts as a
                            // missing space, and the fix inserts a fresh non-breaking span.
                            validationResult.CitationsMissingNbsp++;
                            validationResult.IssuesFound.Add(
                                string.Format(SolreTro.OpenXml.Properties.Resources.CitationNotFollowedBySpanMessage, citationDisplayName));
                            validationResult.MarkCitationHasIssue(citationDisplayName);

                            if (autoFix)
                            {
                                InsertFormattingResetSpaceAfterCitation(radDocumentEditor, field, fieldEnd, citationStyleName);
                                validationResult.IssuesFixed++;
                            }
                        }
                    }
                }
            }

            return validationResult;
        }
        finally
        {
            // Runs in finally, so separators are normalized and the update block is closed even
            // when an exception leaves the loop early.
            NormalizeInvestigationSeparators(radDocumentEditor, paragraphsWithCitationIssues, autoFix, validationResult);

            // The issue count is whatever MarkCitationHasIssue recorded; Math.Max keeps the result
            // at zero or above if that count exceeds the total checked.
            validationResult.CitationsProperlyFormatted =
                Math.Max(0, validationResult.TotalCitationsChecked - validationResult.CitationsWithIssues.Count);

            if (autoFix)
                radDocumentEditor.Document.EndUpdate();
        }
    }

    /// <summary>
    /// Puts a span holding a single non-breaking space after the citation. The new span takes its
    /// properties from the citation's first span, with the citation style name removed.
    /// </summary>
    private static void InsertFormattingResetSpaceAfterCitation(
        Telerik.Windows.Documents.Model.IDocumentEditor radDocumentEditor,
        Telerik.Windows.Documents.Model.FieldRangeStart fieldRangeStart,
        Telerik.Windows.Documents.Model.FieldRangeEnd fieldEnd,
        string citationStyleName)
    {
        // Selecting the field range changes the document selection as a side effect; the selection
        // is needed to find the citation's first span.
        radDocumentEditor.Document.Selection.SelectAnnotationRange(fieldRangeStart);

        var firstSelectedBox = radDocumentEditor.Document.Selection
            .GetSelectedBoxes()
            .FirstOrDefault(o => o.AssociatedDocumentElement is Telerik.Windows.Documents.Model.Span);

        // When no selected box belongs to a span, a bare span is created instead, without any
        // copied formatting.
        Telerik.Windows.Documents.Model.Span nbspSpan = firstSelectedBox?.AssociatedDocumentElement is Telerik.Windows.Documents.Model.Span contextSpan
            ? new Telerik.Windows.Documents.Model.Span(contextSpan)
            : new Telerik.Windows.Documents.Model.Span("\u00A0");

        // Only clear citation styling; preserve custom source spans as-is.
        if (!string.IsNullOrEmpty(citationStyleName) && nbspSpan.StyleName == citationStyleName)
            nbspSpan.StyleName = null;
        // The text is set after construction, so a span built from the citation always ends up
        // holding exactly one non-breaking space.
        nbspSpan.Text = "\u00A0";

        // Find paragraph placement for the reset span.
        Telerik.Windows.Documents.Model.DocumentElement current = ((Telerik.Windows.Documents.Model.DocumentElement)fieldEnd).NextSibling;
        // The walk starts at the field end and moves the insertion anchor past format-only range
        // ends and whitespace-only spans. It stops at a format-only range start, at a report
        // citation field, or at any other inline. Example: [end][FormatOnlyRangeEnd][" "]["text"]
        // leaves the anchor on the " " span.
        Telerik.Windows.Documents.Model.DocumentElement lastPlacementBoundary = fieldEnd;
        while (current != null)
        {
            if (current is FormatOnlyRangeStart)
                break;
            if (current is Telerik.Windows.Documents.Model.FieldRangeStart nestedFieldRangeStart && IsReportCitationField(nestedFieldRangeStart))
                break;
            if (current is FormatOnlyRangeEnd)
            {
                lastPlacementBoundary = current;
                current = current.NextSibling;
                continue;
            }
            // IsNullOrWhiteSpace also treats a non-breaking space as blank, so a space that is
            // already there is stepped past and the new one goes after it.
            if (current is Telerik.Windows.Documents.Model.Span rangeSpan && string.IsNullOrWhiteSpace(rangeSpan.Text))
            {
                lastPlacementBoundary = current;
                current = current.NextSibling;
                continue;
            }
            break;
        }

        // The usual path adds the span straight after the anchor in the paragraph's inline list,
        // without moving the caret.
        if (lastPlacementBoundary?.Parent is Telerik.Windows.Documents.Model.Paragraph spanInsertionParagraph &&
            spanInsertionParagraph.Inlines != null &&
            lastPlacementBoundary is Telerik.Windows.Documents.Model.Inline anchorInline)
        {
            spanInsertionParagraph.Inlines.AddAfter(anchorInline, nbspSpan);
            return;
        }

        // Fallback when the anchor is not an inline in a paragraph: the caret is moved to the
        // anchor's end and the span goes in through the editor, which leaves the caret moved.
        var insertPosition = new Telerik.Windows.Documents.DocumentPosition(radDocumentEditor.Document);
        insertPosition.MoveToDocumentElementEnd(lastPlacementBoundary);
        radDocumentEditor.Document.CaretPosition.MoveToPosition(insertPosition);
        radDocumentEditor.InsertInline(nbspSpan);
    }

    /// <summary>
    /// Removes citation styling from the span after a citation, covering the style name, a pure
    /// blue foreground, any underline and any non-empty underline colour; its text is left as it
    /// is.
    /// </summary>
    private static void ReplaceNbspWithOriginalFormatting(
        Telerik.Windows.Documents.Model.IDocumentEditor radDocumentEditor,
        Telerik.Windows.Documents.Model.FieldRangeStart fieldRangeStart,
        Telerik.Windows.Documents.Model.FieldRangeEnd fieldEnd,
        Telerik.Windows.Documents.Model.Span incorrectSpan,
        string citationStyleName)
    {
        // Clear document StyleName when it matches citation style
        if (!string.IsNullOrEmpty(citationStyleName) && incorrectSpan.StyleName == citationStyleName)
            incorrectSpan.StyleName = null;

        // Only an exact opaque pure blue foreground is cleared; any other colour, even a
        // near-blue, is kept.
        if (incorrectSpan.ForeColor.A == 255 &&
            incorrectSpan.ForeColor.R == 0 &&
            incorrectSpan.ForeColor.G == 0 &&
            incorrectSpan.ForeColor.B == 255)
        {
            incorrectSpan.ClearValue(Telerik.Windows.Documents.Model.Span.ForeColorProperty);
        }

        // The decoration type is tested by its type name, so any decoration whose type is not
        // named NoneLineDecoration is removed.
        if (incorrectSpan.UnderlineDecoration != null &&
            incorrectSpan.UnderlineDecoration.GetType().Name != "NoneLineDecoration")
        {
            incorrectSpan.ClearValue(Telerik.Windows.Documents.Model.Span.UnderlineDecorationProperty);
        }

        // Any underline colour with a non-zero channel is cleared; only the all-zero value is left
        // in place.
        if (incorrectSpan.UnderlineColor.A != 0 ||
            incorrectSpan.UnderlineColor.R != 0 ||
            incorrectSpan.UnderlineColor.G != 0 ||
            incorrectSpan.UnderlineColor.B != 0)
        {
            incorrectSpan.ClearValue(Telerik.Windows.Documents.Model.Span.UnderlineColorProperty);
        }
    }

    /// <summary>
    /// Public test shared with the validator: a span counts as looking like a citation if it
    /// carries either citation style name, opaque pure blue text, or any underline.
    /// </summary>
    public static bool HasCitationFormatting(Telerik.Windows.Documents.Model.Span span,
        Telerik.Windows.Documents.Model.Styles.StyleDefinition linkStyle,
        Telerik.Windows.Documents.Model.Styles.StyleDefinition attachmentStyle)
    {
        if (span == null)
            return false;

        // A missing definition gives a null name, which a non-empty style name can never match, so
        // only the present style names are tested.
        if (!string.IsNullOrEmpty(span.StyleName))
        {
            if (span.StyleName == linkStyle?.Name || span.StyleName == attachmentStyle?.Name)
                return true;
        }

        bool hasBlueColor = span.ForeColor.A == 255 &&
                           span.ForeColor.R == 0 &&
                           span.ForeColor.G == 0 &&
                           span.ForeColor.B == 255;

        bool hasUnderline = span.UnderlineDecoration != null &&
                           span.UnderlineDecoration.GetType().Name != "NoneLineDecoration";

        return hasBlueColor || hasUnderline;
    }

    /// <summary>
    /// Scans the start's own paragraph and returns the first span between the start and its End, or
    /// null if the start is not in a paragraph.
    /// </summary>
    public static Telerik.Windows.Documents.Model.Span GetCitationSpan(Telerik.Windows.Documents.Model.FieldRangeStart fieldRangeStart)
    {
        if (fieldRangeStart?.Parent is Telerik.Windows.Documents.Model.Paragraph paragraph)
        {
            bool foundFieldStart = false;
            foreach (var inline in paragraph.Inlines)
            {
                if (inline == fieldRangeStart)
                {
                    foundFieldStart = true;
                    continue;
                }

                if (foundFieldStart)
                {
                    // End is compared by reference. If it lies in another paragraph, the scan runs
                    // to the end of this paragraph and may return any span after the start.
                    if (inline == fieldRangeStart.End)
                        break;

                    if (inline is Telerik.Windows.Documents.Model.Span span)
                        return span;
                }
            }
        }
        return null;
    }

    /// <summary>
    /// Ensures every visible citation span in the document has its StyleName set (not only when some are missing).
    /// </summary>
    private static void EnsureAllCitationSpanStyles(Telerik.Windows.Documents.Model.IDocumentEditor radDocumentEditor)
    {
        var document = radDocumentEditor?.Document;
        if (document == null)
            return;

        // Both definitions are looked up by fixed names, and either may be missing; the work stops
        // only when neither exists.
        var linkStyleDefinition = document.StyleRepository?
            .FirstOrDefault(sd => sd.Name == "LinkedCitationStyleDefault");
        var attachmentStyleDefinition = document.StyleRepository?
            .FirstOrDefault(sd => sd.Name == "AttachedCitationStyleDefault");

        if (linkStyleDefinition == null && attachmentStyleDefinition == null)
            return;

        // Null entries and fields that IsReportCitationField rejects are dropped, and a null
        // result from GetFields becomes an empty sequence.
        var citationFields = GetFields(radDocumentEditor)?
            .Where(f => f != null && IsReportCitationField(f)) ?? Enumerable.Empty<Telerik.Windows.Documents.Model.FieldRangeStart>();

        foreach (var field in citationFields)
        {
            // Each field is handled on its own, with no map of source names, so the style comes
            // from the span's current style or from the URL fallback.
            EnsureCitationSpanStyleAfterUpdateField(radDocumentEditor, field, linkStyleDefinition, attachmentStyleDefinition);
        }
    }

    /// <summary>
    /// Ensures the citation span StyleName is set after UpdateField.
    /// </summary>
    private static void EnsureCitationSpanStyleAfterUpdateField(
        this Telerik.Windows.Documents.Model.IDocumentEditor radDocumentEditor,
        Telerik.Windows.Documents.Model.FieldRangeStart fieldRangeStart,
        Telerik.Windows.Documents.Model.Styles.StyleDefinition linkStyleDefinition,
        Telerik.Windows.Documents.Model.Styles.StyleDefinition attachmentStyleDefinition,
        bool? useLinkStyleForSourceName = null)
    {
        // Needs both a document and an actual field behind the start; otherwise nothing is
        // touched.
        if (radDocumentEditor?.Document == null || fieldRangeStart?.Field == null)
            return;

        var citationSpan = GetCitationSpan(fieldRangeStart);
        if (citationSpan == null)
            return;

        string citationStyleName = null;
        if (fieldRangeStart.Field is Telerik.Windows.Documents.Model.CitationField citationField)
        {
            // Precedence: an explicit flag wins. Otherwise the span keeps its current style if it
            // is already one of the two. Otherwise the style comes from the bibliography URL.
            if (useLinkStyleForSourceName.HasValue)
            {
                citationStyleName = useLinkStyleForSourceName.Value
                    ? linkStyleDefinition?.Name
                    : attachmentStyleDefinition?.Name;
            }
            else
            {
                // If a definition is missing and the span has no style, null equals null here; the
                // span's null name is kept, and the method returns at the empty check below.
                bool hasExpectedStyle = citationSpan.StyleName == linkStyleDefinition?.Name ||
                                        citationSpan.StyleName == attachmentStyleDefinition?.Name;
                citationStyleName = hasExpectedStyle
                    ? citationSpan.StyleName
                    : GetCitationStyleNameFromDocumentUrlFallback(
                        radDocumentEditor.Document,
                        citationField.SourceName,
                        linkStyleDefinition,
                        attachmentStyleDefinition);
            }
        }
        else if (fieldRangeStart.Field is Telerik.Windows.Documents.Model.HyperlinkField)
        {
            // Hyperlink fields always take the attachment style, as in the validator.
            citationStyleName = attachmentStyleDefinition?.Name;
        }

        // With no style to apply, the span keeps both its style name and its local formatting.
        if (string.IsNullOrEmpty(citationStyleName))
            return;

        // wasUpdated is taken before the assignment; it controls only the log line, and the three
        // clears below run even when the name was already right.
        bool wasUpdated = citationSpan.StyleName != citationStyleName;
        citationSpan.StyleName = citationStyleName;

        // Clearing the local values makes the span show the style's colour and underline instead
        // of any direct formatting.
        citationSpan.ClearValue(Telerik.Windows.Documents.Model.Span.ForeColorProperty);
        citationSpan.ClearValue(Telerik.Windows.Documents.Model.Span.UnderlineColorProperty);
        citationSpan.ClearValue(Telerik.Windows.Documents.Model.Span.UnderlineDecorationProperty);

        if (wasUpdated) LogNormalizationTrace($"[{DateTime.Now:HH:mm:ss.fff}] UpdateCiteFields: Re-applied StyleName=\"{citationStyleName}\" to citation span (UpdateField had removed it)");
    }

    private static void NormalizeInvestigationSeparators(
        this Telerik.Windows.Documents.Model.IDocumentEditor editor,
        Telerik.Windows.Documents.Model.Paragraph paragraph,
        bool applyFix = true,
        CitationFormattingValidationResult validationResult = null)
    {
        // A null paragraph becomes an empty sequence, so the overload below runs with nothing to
        // normalize.
        NormalizeInvestigationSeparators(editor, paragraph == null ? Enumerable.Empty<Telerik.Windows.Documents.Model.Paragraph>() : new[] { paragraph }, applyFix, validationResult);
    }

    private static void NormalizeInvestigationSeparators(
        this Telerik.Windows.Documents.Model.IDocumentEditor editor,
        IEnumerable<Telerik.Windows.Documents.Model.Paragraph> paragraphs,
        bool applyFix = true,
        CitationFormattingValidationResult validationResult = null)
    {
        // Options come from the editor; without them no paragraph is processed, and the validation
        // result is left unchanged.
        var options = GetInvestigationSeparatorOptions(editor);
        if (options == null) return;
        // Null paragraphs are skipped and repeats are collapsed, so each paragraph is normalized
        // once even when it holds several citations.
        foreach (var p in (paragraphs ?? Enumerable.Empty<Telerik.Windows.Documents.Model.Paragraph>()).Where(p => p != null).Distinct())
        {
            // The same applyFix flag and result object are passed through, so separator problems
            // are reported and fixed under the validator's autoFix setting.
            NormalizeInvestigationSeparators(editor, p, options, applyFix, validationResult);
        }
    }
}
