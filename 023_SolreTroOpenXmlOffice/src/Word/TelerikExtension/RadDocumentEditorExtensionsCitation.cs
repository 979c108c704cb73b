/*
 * Extension methods for a Telerik RadDocument editor that insert citation fields and bibliographic
 * sources and keep field results up to date. InsertCitationField is the main path. It moves the
 * caret out of any field it sits in and inserts a CitationField over the highlighted text or at
 * the caret. It then styles the field, wraps it in a formatting-only annotation range, adds a
 * no-break space after it and runs separator and padding normalization. The private helpers before
 * it choose where the caret goes at the end of a paragraph or before an empty last paragraph, and
 * may place a plain space after the caret. A shared IsInsertingCitationField flag blocks nested
 * insertions, and ResolveCaretPositionAfterCitationInsert can later find the inserted field again
 * by source name, redo its padding and return a caret position.
 */
namespace SolreTro.OpenXml.Office.Word.TelerikExtension;

using System;
using System.Collections.Generic;
using System.IO;
using System.Diagnostics;
using System.Linq;

using AutoMapper;

using SolreTro.OpenXml.Office.Word.Annotations;
using SolreTro.OpenXml.Office.Word.BibliographicReferences;
using SolreTro.OpenXml.Office.Word.Mapping;

using Telerik.Windows.Documents;
using Telerik.Windows.Documents.Model;
using Telerik.Windows.Documents.Model.Styles;

public static partial class RadDocumentEditorExtensionsCitation
{
    /// <summary>
    /// The no-break space used as the padding after an inserted citation and appended to any
    /// separator text; the walk after insertion treats whitespace spans without it as typed space.
    /// </summary>
    private const string NonBreakingSpace = "\u00A0";
    private const string OfficialCitationPadding = "\u00A0 ";

    public static string DocumentLocalFolder { get; set; }

    /// <summary>
    /// Returns the first selection range as a start/end pair, or the default value when nothing is
    /// selected or the selected text is empty or only whitespace; the caller tests HasValue on the
    /// result. The pair holds new DocumentPosition objects, so the caller can clear the selection
    /// and still restore the range later.
    /// </summary>
    private static HighlightedTextReplacement CaptureHighlightedTextReplacement(IDocumentEditor radDocumentEditor)
    {
        var selection = radDocumentEditor.Document.Selection;

        if (selection.IsEmpty)
        {
            return default;
        }
        if (string.IsNullOrWhiteSpace(selection.GetSelectedText()))
        {
            return default;
        }

        // Only the first range is kept; any further ranges of a multi-range selection are ignored.
        return new HighlightedTextReplacement(new DocumentPosition(selection.Ranges.First.StartPosition), new DocumentPosition(selection.Ranges.First.EndPosition));
    }

    /// <summary>
    /// Clears inherited formatting at the caret unless the caret's paragraph is in a list. A null
    /// paragraph makes the test false, so formatting is cleared in that case too.
    /// </summary>
    private static void ClearFormattingAtCitationInsert(IDocumentEditor radDocumentEditor)
    {
        if (radDocumentEditor.Document.CaretPosition.GetCurrentParagraph()?.IsInList == true)
        {
            return;
        }

        radDocumentEditor.ClearFormatting();
    }

    /// <summary>
    /// True only when the caret is the last position of its paragraph's content; null inputs or a
    /// caret outside any paragraph give false.
    /// </summary>
    private static bool IsCaretAtEndOfParagraphContent(RadDocument document, DocumentPosition caret)
    {
        if (document == null || caret == null)
        {
            return false;
        }

        var paragraph = caret.GetCurrentParagraph();
        if (paragraph == null)
        {
            return false;
        }

        return IsPositionAtEndOfParagraphContent(document, paragraph, caret);
    }

    /// <summary>
    /// Decides "end of content" by moving a copy of the position one step forward: if it cannot
    /// move (end of document) the answer is true, otherwise it is true only when the step lands in
    /// another paragraph. Example: a position after the last letter of "Text" steps into the next
    /// paragraph, so true; a position between "Te" and "xt" stays put, so false.
    /// </summary>
    private static bool IsPositionAtEndOfParagraphContent(RadDocument document, Paragraph paragraph, DocumentPosition position)
    {
        if (document == null || paragraph == null || position == null)
        {
            return false;
        }

        // A position in a different paragraph than the one passed in never counts as that
        // paragraph's end.
        if (position.GetCurrentParagraph() != paragraph)
        {
            return false;
        }

        // The probe is a separate position so the position passed in is not moved.
        var probe = new DocumentPosition(position);

        if (!TryMoveToNext(probe))
        {
            return true;
        }

        return probe.GetCurrentParagraph() != paragraph;
    }

    /// <summary>
    /// When the flag is enabled and the caret sits at the end of a paragraph's content, places a
    /// plain space after the caret and leaves the caret in front of it, so the citation goes before
    /// that space. An empty paragraph gets a seeded space only if it is the document's last
    /// paragraph, and otherwise nothing happens and false is returned. The last paragraph with text
    /// gets the space appended to its last non-empty span. Any other paragraph gets a new span
    /// through the editor. Returns true when a space was placed and the caret moved back.
    /// </summary>
    private static bool TryApplyEndOfLineParagraphMarkHack(IDocumentEditor editor)
    {
        if (!CitationInsertEndOfLineParagraphMarkHackEnabled || editor?.Document == null)
        {
            return false;
        }

        var caret = new DocumentPosition(editor.Document.CaretPosition);
        if (!IsCaretAtEndOfParagraphContent(editor.Document, caret))
        {
            return false;
        }

        var paragraph = caret.GetCurrentParagraph();

        if (ParagraphHasNoUserText(paragraph))
        {
            return IsLastParagraphInDocument(editor.Document, paragraph)
                && TrySeedEndOfLineSpaceOnEmptyLastParagraph(editor, paragraph);
        }

        if (IsLastParagraphInDocument(editor.Document, paragraph))
        {
            return TryAppendEndOfLineSpaceInPlace(editor, paragraph);
        }

        // Inserting through the editor leaves the caret after the space; stepping back once puts
        // it between the existing text and the space. The step's result is not checked, so this
        // branch reports true regardless.
        editor.InsertInline(new Span(" "));
        editor.Document.CaretPosition.MoveToPrevious();
        return true;
    }

    /// <summary>
    /// Appends a space directly to the text of the paragraph's last non-empty span instead of
    /// inserting a new inline, then puts the caret at that span's end and one step back, before the
    /// new space. Returns false if no such span exists, it is not attached to the document, or the
    /// caret cannot be placed.
    /// </summary>
    private static bool TryAppendEndOfLineSpaceInPlace(IDocumentEditor editor, Paragraph paragraph)
    {
        if (editor?.Document == null || paragraph == null)
        {
            return false;
        }

        var span = paragraph
            .EnumerateChildrenOfType<Span>()
            .LastOrDefault(span => !string.IsNullOrEmpty(span.Text));

        if (span == null || !IsDocumentElementInDocument(span, editor.Document))
        {
            return false;
        }

        // Example: a last span "Results" becomes "Results "; the caret goes after the space and
        // then moves back to just before it.
        span.Text += " ";

        if (!TryMoveCaretToDocumentElementEnd(editor, span))
        {
            return false;
        }

        return editor.Document.CaretPosition.MoveToPrevious();
    }

    /// <summary>
    /// Gives an empty last paragraph a one-space span with padding formatting, added straight into
    /// its Inlines, then places the caret in front of that space. An InvalidOperationException from
    /// the add, a span that did not end up in the document, or a failed caret move each return
    /// false.
    /// </summary>
    private static bool TrySeedEndOfLineSpaceOnEmptyLastParagraph(IDocumentEditor editor, Paragraph paragraph)
    {
        if (editor?.Document == null || paragraph == null)
        {
            return false;
        }

        var paddingSpan = new Span(" ");
        NormalizePaddingSpanFormatting(paddingSpan);

        try
        {
            paragraph.Inlines.Add(paddingSpan);
        }
        catch (InvalidOperationException)
        {
            return false;
        }

        if (!IsDocumentElementInDocument(paddingSpan, editor.Document)
            || !TryMoveCaretToDocumentElementEnd(editor, paddingSpan))
        {
            return false;
        }

        return editor.Document.CaretPosition.MoveToPrevious();
    }

    /// <summary>
    /// Moves the caret to the start of the document's last paragraph only when every condition
    /// holds: the caret's paragraph is the second-to-last paragraph, the last paragraph has no user
    /// text, the caret's paragraph is not in a list, and the caret is exactly at that paragraph's
    /// end. Example: with three paragraphs and the caret at the end of the second, index 1 equals
    /// Count - 2, so the caret moves into the empty third one. Any failed check returns without
    /// moving.
    /// </summary>
    private static void TryMoveCaretToFollowingEmptyLastParagraph(IDocumentEditor editor)
    {
        if (editor?.Document?.CaretPosition == null)
        {
            return;
        }

        var caretParagraph = editor.Document.CaretPosition.GetCurrentParagraph();
        if (caretParagraph == null)
        {
            return;
        }

        // Paragraph order comes from enumerating the whole document; a caret paragraph not found
        // in that list gives -1 and stops here.
        var paragraphs = editor.Document.EnumerateChildrenOfType<Paragraph>().ToList();
        var caretIndex = paragraphs.IndexOf(caretParagraph);
        if (caretIndex < 0 || caretIndex != paragraphs.Count - 2)
        {
            return;
        }

        var trailingParagraph = paragraphs[paragraphs.Count - 1];
        if (!ParagraphHasNoUserText(trailingParagraph))
        {
            return;
        }

        if (caretParagraph.IsInList)
        {
            return;
        }

        // The paragraph's end is built as a separate position so it can be compared with the
        // caret; CompareTo returning 0 means both are the same position.
        var paragraphEnd = new DocumentPosition(editor.Document);
        if (!TryMoveToDocumentElementEnd(paragraphEnd, caretParagraph))
        {
            return;
        }

        if (editor.Document.CaretPosition.CompareTo(paragraphEnd) != 0)
        {
            return;
        }

        TryMoveCaretToDocumentElementStart(editor, trailingParagraph);
    }

    /// <summary>
    /// Writes a trace message to the debugger log when a debugger is attached, to Trace listeners,
    /// and to standard output with a flush. A null message is dropped, and an IOException from the
    /// console is swallowed so logging does not stop the caller.
    /// </summary>
    private static void LogNormalizationTrace(string message)
    {
        if (message == null)
        {
            return;
        }

        if (Debugger.IsAttached)
        {
            Debugger.Log(0, "Normalization", message + Environment.NewLine);
        }

        Trace.WriteLine(message);

        try
        {
            Console.Out.WriteLine(message);
            Console.Out.Flush();
        }
        catch (IOException)
        {
            // Ignore when console output is unavailable.
        }
    }

    /// <summary>
    /// AutoMapper instance from MapConfiguration, used to turn BiblioSource objects into Telerik
    /// bibliographic sources.
    /// </summary>
    public static Mapper Mapper => MapConfiguration.Mapper;

    /// <summary>
    /// Updates every field and then reapplies citation span styles, returning true on success and
    /// false for a null editor or on failure. If the bulk update or the styling after it throws,
    /// each field is updated on its own so one bad field does not block the rest. The result is
    /// false if any field failed, and the styles are reapplied only when every field succeeded. Any
    /// exception in this fallback also yields false.
    /// </summary>
    public static bool SafeUpdateAllFields(this IDocumentEditor radDocumentEditor)
    {
        if (radDocumentEditor == null)
        {
            return false;
        }

        try
        {
            radDocumentEditor.UpdateAllFields();
            EnsureAllCitationSpanStyles(radDocumentEditor);
            return true;
        }
        catch (Exception)
        {
            try
            {
                // A null result from GetFields is treated as no fields and null entries are
                // skipped; with no fields at all the fallback reapplies styles and returns true.
                var fields = (GetFields(radDocumentEditor) ?? Enumerable.Empty<FieldRangeStart>())
                    .Where(f => f != null)
                    .ToList();
                var failedFields = new List<FieldRangeStart>();

                foreach (var field in fields)
                {
                    try
                    {
                        radDocumentEditor.UpdateField(field);
                    }
                    catch (Exception)
                    {
                        // A failing field is recorded and the loop continues, so the remaining
                        // fields still get updated.
                        failedFields.Add(field);
                    }
                }
                if (failedFields.Any())
                {
                    return false;
                }

                EnsureAllCitationSpanStyles(radDocumentEditor);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }

    /// <summary>
    /// Runs SafeUpdateAllFields through a new RadDocumentEditor over the document, so all fields,
    /// not only the table of contents, are updated; the success flag is discarded.
    /// </summary>
    public static void UpdateTableOfContents(this RadDocument radDocument)
    {
        new RadDocumentEditor(radDocument).SafeUpdateAllFields();
    }

    /// <summary>
    /// Same for an existing editor; the boolean from SafeUpdateAllFields is discarded here as well.
    /// </summary>
    public static void UpdateTableOfContents(this IDocumentEditor radDocumentEditor)
    {
        radDocumentEditor.SafeUpdateAllFields();
    }

    /// <summary>
    /// Maps the source to a Telerik BibliographicSource and adds it to the document's source
    /// collection. It returns true whenever no exception is thrown, and no duplicate check is made
    /// before the add.
    /// </summary>
    public static bool InsertBibliographicSource(this IDocumentEditor radDocumentEditor, BiblioSource biblioSource)
    {
        var bibliographicSource = Mapper.Map<Telerik.Windows.Documents.Model.BibliographicReferences.BibliographicSource>(biblioSource);
        radDocumentEditor.Document.BibliographicSources.Add(bibliographicSource);
        return true;
    }

    /// <summary>
    /// Adds each source in order through the single-source overload; a null sequence throws when
    /// enumerated.
    /// </summary>
    public static void InsertBibliographicSource(this RadDocumentEditor radDocumentEditor, IEnumerable<BiblioSource> biblioSources)
    {
        foreach (var biblioSource in biblioSources)
        {
            radDocumentEditor.InsertBibliographicSource(biblioSource);
        }
    }

    /// <summary>
    /// Inserts a citation field for sourceName and returns its result, caret position and paragraph
    /// index, or InsertCitationResult.Failed. The caret first leaves any field it is in, and the
    /// new field goes over the highlighted text or at the caret. It gets the link or attachment
    /// style, a formatting-only wrapper and a no-break space after it, and then separators and
    /// padding are normalized. All edits between BeginUndoGroup and EndUndoGroup form one undo step
    /// named after the source.
    /// </summary>
    public static InsertCitationResult InsertCitationField(this IDocumentEditor radDocumentEditor, string sourceName, CitationType citationFileType, StyleDefinition linkStyleDefinition, StyleDefinition attachmentStyleDefinition)
    {
        // The shared flag rejects a nested call made while an insertion is in progress. It is set
        // only after the null check, so a Failed for a null editor leaves it untouched, and the
        // finally at the end clears it once the work inside the try has run.
        if (IsInsertingCitationField.Value)
        {
            return InsertCitationResult.Failed;
        }

        if (radDocumentEditor == null)
        {
            return InsertCitationResult.Failed;
        }

        IsInsertingCitationField.Value = true;
        // we know there is highlighted text because this is currently called after SaveHighlightedText().
        // we need to store the highlighted text so that we can fix it after we replaced it when inserting the field
        var highlightedTextReplacement = CaptureHighlightedTextReplacement(radDocumentEditor);

        try
        {
            // The selection is cleared before the caret is moved out of fields; the highlight is
            // restored later from the captured positions.
            radDocumentEditor.Document.Selection.Clear();

            // Inside a field, the caret is moved after it so the citation is not nested in the
            // existing field.
            if (radDocumentEditor.IsInAnyField())
            {
                var currentFields = radDocumentEditor.GetCurrentFields();

                // With exactly one enclosing field, the caret goes to that field's end and then
                // walks forward over the following siblings.
                if (currentFields.Count() == 1)
                {
                    var currentField = currentFields.First();
                    radDocumentEditor.Document.CaretPosition.MoveToDocumentElementEnd(currentField.End);

                    DocumentElement nextElement = currentField.End.NextSibling;
                    var foundWhitespaceSpan = false;

                    // The walk stops before a formatting-only range start or a report citation
                    // field, steps past a formatting-only range end, and steps past
                    // whitespace-only spans while noting that one was seen. It stops before the
                    // first span with visible text and at anything else. Example: field end,
                    // FormatOnlyRangeEnd, " ", "text" leaves the caret after the space.
                    while (nextElement != null)
                    {
                        // Stop in front of our formatting-only fields and report citation fields.
                        if (nextElement is FormatOnlyRangeStart
                            || nextElement is FieldRangeStart nestedField
                                && nestedField.IsReportCitationField())
                        {
                            var startPosition = new DocumentPosition(radDocumentEditor.Document);
                            startPosition.MoveToDocumentElementStart(nextElement);
                            radDocumentEditor.Document.CaretPosition.MoveToPosition(startPosition);
                            break;
                        }

                        if (nextElement is FormatOnlyRangeEnd)
                        {
                            var endPosition = new DocumentPosition(radDocumentEditor.Document);
                            endPosition.MoveToDocumentElementEnd(nextElement);
                            radDocumentEditor.Document.CaretPosition.MoveToPosition(endPosition);
                            nextElement = nextElement.NextSibling;
                            continue;
                        }

                        if (nextElement is Span nextSpan)
                        {
                            if (string.IsNullOrWhiteSpace(nextSpan.Text))
                            {
                                foundWhitespaceSpan = true;
                                DocumentPosition endPosition = new DocumentPosition(radDocumentEditor.Document);
                                endPosition.MoveToDocumentElementEnd(nextSpan);
                                radDocumentEditor.Document.CaretPosition.MoveToPosition(endPosition);
                                nextElement = nextElement.NextSibling;
                                continue;
                            }
                            else
                            {
                                var startPosition = new DocumentPosition(radDocumentEditor.Document);
                                startPosition.MoveToDocumentElementStart(nextSpan);
                                radDocumentEditor.Document.CaretPosition.MoveToPosition(startPosition);
                                break;
                            }
                        }

                        break;
                    }

                    // When no whitespace span followed the field, a separator span is inserted so
                    // the new citation does not directly touch the previous one.
                    if (!foundWhitespaceSpan)
                    {
                        var nextIsRelevantReportField = nextElement is FormatOnlyRangeStart
                                                        || (nextElement as FieldRangeStart)?.IsReportCitationField() == true;
                        var separatorOptions = radDocumentEditor.GetInvestigationSeparatorOptions();
                        // Example: with ShouldInsertSeparator true, Separator ";" and a report
                        // citation field next, the text is ";" plus a no-break space; in every
                        // other case it is the no-break space alone.
                        var separatorText = separatorOptions?.ShouldInsertSeparator == true && nextIsRelevantReportField &&
                                            !string.IsNullOrEmpty(separatorOptions.Separator)
                            ? separatorOptions.Separator + NonBreakingSpace
                            : NonBreakingSpace;

                        var separatorSpan = new Span(separatorText);
                        NormalizePaddingSpanFormatting(separatorSpan);
                        radDocumentEditor.InsertInline(separatorSpan);
                    }
                }
                else if (currentFields.Any())
                {
                    // With several enclosing fields, the one whose End is greatest under Max's
                    // ordering is chosen, and the same walk and separator rule as above run from
                    // its end.
                    var lastField = currentFields.Max(o => o.End);
                    var currentField = currentFields.First(o => o.End == lastField);
                    radDocumentEditor.Document.CaretPosition.MoveToDocumentElementEnd(currentField.End);

                    DocumentElement nextElement = currentField.End.NextSibling;
                    var foundWhitespaceSpan = false;

                    while (nextElement != null)
                    {
                        // Do not move inside our own formatting-only fields when repositioning the caret.
                        if (nextElement is FormatOnlyRangeStart
                            || nextElement is FieldRangeStart nestedField
                                && nestedField.IsReportCitationField())
                        {
                            var startPosition = new DocumentPosition(radDocumentEditor.Document);
                            startPosition.MoveToDocumentElementStart(nextElement);
                            radDocumentEditor.Document.CaretPosition.MoveToPosition(startPosition);
                            break;
                        }

                        if (nextElement is FormatOnlyRangeEnd)
                        {
                            var endPosition = new DocumentPosition(radDocumentEditor.Document);
                            endPosition.MoveToDocumentElementEnd(nextElement);
                            radDocumentEditor.Document.CaretPosition.MoveToPosition(endPosition);
                            nextElement = nextElement.NextSibling;
                            continue;
                        }

                        if (nextElement is Span nextSpan)
                        {
                            if (string.IsNullOrWhiteSpace(nextSpan.Text))
                            {
                                foundWhitespaceSpan = true;
                                DocumentPosition endPosition = new DocumentPosition(radDocumentEditor.Document);
                                endPosition.MoveToDocumentElementEnd(nextSpan);
                                radDocumentEditor.Document.CaretPosition.MoveToPosition(endPosition);
                                nextElement = nextElement.NextSibling;
                                continue;
                            }
                            else
                            {
                                var startPosition = new DocumentPosition(radDocumentEditor.Document);
                                startPosition.MoveToDocumentElementStart(nextSpan);
                                radDocumentEditor.Document.CaretPosition.MoveToPosition(startPosition);
                                break;
                            }
                        }

                        break;
                    }

                    if (!foundWhitespaceSpan)
                    {
                        var nextIsRelevantReportField = nextElement is FormatOnlyRangeStart
                                                        || (nextElement as FieldRangeStart)?.IsReportCitationField() == true;
                        var separatorOptions = radDocumentEditor.GetInvestigationSeparatorOptions();
                        var separatorText = separatorOptions?.ShouldInsertSeparator == true && nextIsRelevantReportField &&
                                            !string.IsNullOrEmpty(separatorOptions.Separator)
                            ? separatorOptions.Separator + NonBreakingSpace
                            : NonBreakingSpace;

                        var separatorSpan = new Span(separatorText);
                        NormalizePaddingSpanFormatting(separatorSpan);
                        radDocumentEditor.InsertInline(separatorSpan);
                    }
                }
            }

            var insertedField = new CitationField
            {
                SourceName = sourceName
            };

            // Stays null unless the styling branch captures a caret; it then falls back to the
            // current caret.
            DocumentPosition resultCaretPosition = null;
            // Capture before styling/field insertion can move selection around.
            var caretBeforeCitationInsert = new DocumentPosition(radDocumentEditor.Document.CaretPosition);

            var insertResult = InsertCitationResult.Failed;

            try
            {
                // BeginUpdate batches the edits; the finally block ends both the update and the
                // undo group even if insertion throws.
                radDocumentEditor.Document.History.BeginUndoGroup();
                radDocumentEditor.Document.BeginUpdate();

                // With a captured highlight, that range is selected again so the inserted field
                // replaces the highlighted text.
                if (highlightedTextReplacement.HasValue)
                {
                    radDocumentEditor.Document.Selection.SetSelectionStart(highlightedTextReplacement.Start);
                    radDocumentEditor.Document.Selection.AddSelectionEnd(highlightedTextReplacement.End);
                }
                else
                {
                    // Clear inherited formatting, then re-apply the caret position.
                    ClearFormattingAtCitationInsert(radDocumentEditor);
                    radDocumentEditor.Document.CaretPosition.MoveToPosition(caretBeforeCitationInsert);
                    // The order matters: restore the caret, possibly step into a trailing empty
                    // last paragraph, then let the end-of-line helper place a space after the
                    // caret, and only then build the zero-length selection at the final caret.
                    TryMoveCaretToFollowingEmptyLastParagraph(radDocumentEditor);
                    TryApplyEndOfLineParagraphMarkHack(radDocumentEditor);

                    var startPosition = new DocumentPosition(radDocumentEditor.Document.CaretPosition);
                    var endPosition = new DocumentPosition(startPosition);

                    radDocumentEditor.Document.Selection.SetSelectionStart(startPosition);
                    radDocumentEditor.Document.Selection.AddSelectionEnd(endPosition);
                }

                // FieldDisplayMode.Result inserts the field showing its result rather than its
                // code.
                var fieldInsertResult = radDocumentEditor.InsertField(insertedField, FieldDisplayMode.Result);

                if (fieldInsertResult)
                {
                    // The inserted field is looked up by source name near the caret; its End is
                    // needed to place the padding.
                    var insertedFieldStart = FindCitationFieldNearestToPosition(radDocumentEditor, sourceName, radDocumentEditor.Document.CaretPosition);

                    var citationFieldEnd = insertedFieldStart?.End as FieldRangeEnd;

                    // If that lookup fails, the caret is scanned backward for the nearest field
                    // end, giving up at the first span with visible text; a field end separated
                    // from the caret only by blank spans or other inlines is taken as the inserted
                    // field.
                    if (citationFieldEnd == null)
                    {
                        var probePosition = new DocumentPosition(radDocumentEditor.Document.CaretPosition);
                        while (citationFieldEnd == null && probePosition.MoveToPrevious())
                        {
                            var inline = probePosition.GetCurrentInline();
                            if (inline is FieldRangeEnd fieldEnd)
                            {
                                citationFieldEnd = fieldEnd;
                                insertedFieldStart = fieldEnd.Start as FieldRangeStart;
                                break;
                            }

                            if (inline is Span textInline
                                && !string.IsNullOrEmpty(textInline.Text)
                                && !string.IsNullOrWhiteSpace(textInline.Text))
                            {
                                break;
                            }
                        }
                    }

                    // Styling, wrapping and padding run only when both the field start and end are
                    // known; otherwise the result carries the current caret.
                    if (citationFieldEnd != null && insertedFieldStart != null)
                    {
                        var isAttachment = citationFileType == CitationType.AttachedFile;
                        var styleDefinition = isAttachment
                            ? attachmentStyleDefinition
                            : linkStyleDefinition;

                        // The chosen style is added to the document's style repository when
                        // missing, so it is present before the span styles are applied.
                        if (styleDefinition != null
                            && !radDocumentEditor.Document.StyleRepository.Contains(styleDefinition))
                        {
                            radDocumentEditor.Document.StyleRepository.Add(styleDefinition);
                        }

                        // The final argument is true for a link citation and false for an attached
                        // file.
                        radDocumentEditor.EnsureCitationSpanStyleAfterUpdateField(
                            insertedFieldStart,
                            linkStyleDefinition,
                            attachmentStyleDefinition,
                            !isAttachment);

                        // Selecting the field's annotation range and inserting a
                        // FormatOnlyRangeStart/End pair wraps the whole field in a formatting-only
                        // range.
                        radDocumentEditor.Document.Selection.SelectAnnotationRange(insertedFieldStart);
                        radDocumentEditor.InsertAnnotationRange(
                            new FormatOnlyRangeStart(),
                            new FormatOnlyRangeEnd());
                        radDocumentEditor.Document.Selection.Clear();

                        // Walk past the field so typed text and the trailing separator
                        // never land inside formatting-only wrappers.
                        DocumentElement paddingAnchorElement = citationFieldEnd;
                        // The walk only visits siblings sharing the field end's parent. It stops
                        // at a formatting-only start or report citation field and keeps the
                        // current anchor, or takes a formatting-only end as the anchor and stops.
                        // It also stops at a typing-space span or a whitespace span without a
                        // no-break space, and otherwise moves the anchor forward. Example: a field
                        // end followed by the wrapper's FormatOnlyRangeEnd puts the padding after
                        // that range end.
                        for (var walker = citationFieldEnd.NextSibling;
                            walker is not null
                            && ReferenceEquals(walker.Parent, citationFieldEnd.Parent);
                            walker = walker.NextSibling)
                        {
                            if (walker is FormatOnlyRangeStart)
                            {
                                break;
                            }

                            if (walker is FieldRangeStart pastedField && pastedField.IsReportCitationField())
                            {
                                break;
                            }

                            if (walker is FormatOnlyRangeEnd)
                            {
                                paddingAnchorElement = walker;
                                break;
                            }

                            var followingSpan = walker as Span;
                            if (IsTypingSpaceSpan(followingSpan) || IsWhitespaceOnlySpanWithoutNbsp(followingSpan))
                            {
                                break;
                            }

                            paddingAnchorElement = walker;
                        }

                        // If placing the caret at the anchor's end through a separate position
                        // fails, the caret is moved to the anchor end directly.
                        var paddingCaretPosition = new DocumentPosition(radDocumentEditor.Document);
                        if (!paddingCaretPosition.TryMoveToDocumentElementEnd(paddingAnchorElement)
                            || !radDocumentEditor.TryMoveCaretToPosition(paddingCaretPosition))
                        {
                            radDocumentEditor.TryMoveCaretToDocumentElementEnd(paddingAnchorElement);
                        }

                        // Formatting is cleared again so the padding does not inherit the field's
                        // formatting, except in list paragraphs.
                        ClearFormattingAtCitationInsert(radDocumentEditor);

                        var paddingSpan = new Span(NonBreakingSpace);
                        NormalizePaddingSpanFormatting(paddingSpan);
                        radDocumentEditor.InsertInline(paddingSpan);

                        // The paragraph given to separator normalization is the field's parent,
                        // else the padding's parent, else the caret's paragraph.
                        Paragraph insertedFieldParagraph = null;
                        if (insertedFieldStart.Parent is Paragraph paragraphFromField)
                        {
                            insertedFieldParagraph = paragraphFromField;
                        }
                        else if (paddingSpan.Parent is Paragraph paragraphFromPadding)
                        {
                            insertedFieldParagraph = paragraphFromPadding;
                        }
                        else
                        {
                            insertedFieldParagraph = radDocumentEditor.Document?.CaretPosition?.GetCurrentParagraph();
                        }

// Separators in that paragraph are normalized and fixed, then the padding after the field end, and
// then the caret leaves the field without entering the text after it. TryCreateDocumentPosition
// may yield null, which the next check replaces with a copy of the caret.
radDocumentEditor.NormalizeInvestigationSeparators(insertedFieldParagraph, applyFix: true);
                        radDocumentEditor.NormalizeCitationInsertPadding(citationFieldEnd);
                        radDocumentEditor.ExitCitationFieldWithoutEnteringFollowingText();
                        resultCaretPosition = radDocumentEditor.Document.CaretPosition.TryCreateDocumentPosition();
                    }

                    if (resultCaretPosition == null)
                    {
                        resultCaretPosition = new DocumentPosition(radDocumentEditor.Document.CaretPosition);
                    }

                    // The paragraph index of the field end's parent lets
                    // ResolveCaretPositionAfterCitationInsert find the field again by paragraph.
                    var insertedFieldParagraphIndex = radDocumentEditor.Document.GetParagraphIndex(citationFieldEnd?.Parent as Paragraph);

                    insertResult = new InsertCitationResult(
                        fieldInsertResult,
                        resultCaretPosition,
                        insertedFieldParagraphIndex);
                }
                else
                {
                    insertResult = InsertCitationResult.Failed;
                }
            }
            finally
            {
                radDocumentEditor.Document.EndUpdate();
                radDocumentEditor.Document.History.EndUndoGroup(sourceName);
            }

            return insertResult;
        }
        finally
        {
            IsInsertingCitationField.Value = false;
        }
    }

    /// <summary>
    /// Resolves a caret position after the citation padding has been normalized.
    /// </summary>
    public static DocumentPosition ResolveCaretPositionAfterCitationInsert(
        this IDocumentEditor radDocumentEditor,
        string sourceName,
        DocumentPosition fallbackCaretPosition)
    {
        // Forwards with -1 as insertedFieldParagraphIndex.
        return radDocumentEditor.ResolveCaretPositionAfterCitationInsert(
            sourceName,
            fallbackCaretPosition,
            insertedFieldParagraphIndex: -1);
    }

    /// <summary>
    /// Finds the citation field for sourceName, first on the given paragraph index and then nearest
    /// to the fallback position, reapplies the padding after its end and returns the caret after
    /// that. A null document, a blank source name, no field with an End, or no caret position each
    /// return fallbackCaretPosition unchanged.
    /// </summary>
    public static DocumentPosition ResolveCaretPositionAfterCitationInsert(
        this IDocumentEditor radDocumentEditor,
        string sourceName,
        DocumentPosition fallbackCaretPosition,
        int insertedFieldParagraphIndex)
    {
        if (radDocumentEditor?.Document == null || string.IsNullOrWhiteSpace(sourceName))
        {
            return fallbackCaretPosition;
        }

        var insertedFieldStart = FindCitationFieldOnParagraph(radDocumentEditor, sourceName, insertedFieldParagraphIndex);

        insertedFieldStart ??= FindCitationFieldNearestToPosition(radDocumentEditor, sourceName, fallbackCaretPosition);

        if (insertedFieldStart?.End == null)
        {
            return fallbackCaretPosition;
        }

        // Normalization may move the caret, so the caret position is read only afterwards.
        radDocumentEditor.NormalizeCitationInsertPadding(insertedFieldStart.End);

        var caretAfterPadding = radDocumentEditor.Document.CaretPosition.TryCreateDocumentPosition();
        if (caretAfterPadding != null)
        {
            return caretAfterPadding;
        }

        return fallbackCaretPosition;
    }
}
