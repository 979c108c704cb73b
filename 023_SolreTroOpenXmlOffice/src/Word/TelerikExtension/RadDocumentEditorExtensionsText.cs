/*
 * Extension methods that work on a Telerik RadDocument or its editor: appending paragraphs, text
 * and bullet items at the end, reading the word or line at the caret, changing the case of a
 * selection and setting default fonts. The appending methods build Paragraph and Span objects by
 * hand and add each one as its own new Section instead of typing through the editor. The word and
 * line readers borrow the document's Selection and clear it afterwards. Bullet items in one
 * document share a single list style, whose ID is cached in two static fields. StripListFormatting
 * removes leading bullet and number markers from selected text.
 */
using System.Linq;
using System.Text.RegularExpressions;
using SolreTro.Extensions;
using Telerik.Windows.Documents;
using Telerik.Windows.Documents.Layout;
using Telerik.Windows.Documents.Lists;
using Telerik.Windows.Documents.Model;
using Telerik.Windows.Documents.Selection;
using DocumentPosition = Telerik.Windows.Documents.DocumentPosition;
using FontFamily = System.Windows.Media.FontFamily;

namespace SolreTro.OpenXml.Office.Word.TelerikExtension;

public static class RadDocumentEditorExtensionsText
{
    /// <summary>
    /// ID of the bulleted list style found or added for the document held in bulletListDocument;
    /// both are refreshed together in GetBulletListID.
    /// </summary>
    private static int? bulletListStyleId;
    /// <summary>
    /// A weak reference, so the cache does not keep an old document alive; a collected or different
    /// document makes the cached ID count as stale.
    /// </summary>
    private static System.WeakReference<RadDocument>? bulletListDocument;

    /// <summary>
    /// Repeatedly peels leading list markers until none is left. Null or whitespace-only input
    /// comes back unchanged, with null turned into an empty string. Example: "  1. - item" loses
    /// "1. ", then "-", then its spaces, giving "item".
    /// </summary>
    internal static string StripListFormatting(string? text)
    {
        if (string.IsNullOrWhiteSpace(text))
        {
            return text ?? string.Empty;
        }

        // Non-breaking spaces become plain spaces so that the trims and the regex's \s* treat them
        // as gaps between marker and text.
        text = text.Replace('\u00A0', ' ');

        bool strippedMarker;
        do
        {
            strippedMarker = false;
            // Tabs and spaces come off first, so markers that follow indentation are still found
            // on each pass.
            text = text.TrimStart('\t', ' ');

            var numberedMarkerMatch = LeadingNumberedListMarkerRegex.Match(text);
            if (numberedMarkerMatch.Success)
            {
                text = text.Substring(numberedMarkerMatch.Length);
                strippedMarker = true;
                continue;
            }

            // A letter 'o' counts as a bullet only when whitespace follows it, so "o item" loses
            // the 'o' but "only" is left whole.
            if (text.Length > 0 && IsListMarkerCharacter(text[0]) && (text[0] != 'o' || (text.Length > 1 && char.IsWhiteSpace(text[1]))))
            {
                text = text.Substring(1);
                strippedMarker = true;
            }
        }
        while (strippedMarker);

        // Also trims trailing whitespace, which the loop never touches.
        return text.Trim();
    }

    /// <summary>
    /// One or more digits, then '.' or ')', then any whitespace, anchored at the start; for example
    /// "12) " or "3." but not "a.".
    /// </summary>
    private static readonly Regex LeadingNumberedListMarkerRegex = new(@"^\d+[.)]\s*", RegexOptions.Compiled);

    /// <summary>
    /// Dashes, asterisks, bullet and box glyphs and check marks, plus every character in the
    /// private-use range U+F000 to U+F0FF.
    /// </summary>
    private static bool IsListMarkerCharacter(char character) => character switch
    {
        '-' or '*' or 'o' or '·' or '–' or '—' or '•' or '‣' or '⁃' or '∙' or '■' or '□' or
        '▪' or '○' or '●' or '◦' or '☐' or '☑' or '☒' or '✓' or '✔' or '✗' or '✘' => true,
        _ => character is >= '\uF000' and <= '\uF0FF'
    };
    
    /// <summary>
    /// Inserts one empty paragraph per loop step through the editor; zero or a negative count
    /// inserts nothing.
    /// </summary>
    public static void BlankLine(this IDocumentEditor radDocumentEditor, int numberOfBlankLines)
    {
        for (var blankLineIndex = 0; blankLineIndex < numberOfBlankLines; blankLineIndex++)
        {
            radDocumentEditor.InsertParagraph();
        }
    }

    public static void PageBreak(this IDocumentEditor radDocumentEditor)
    {
        radDocumentEditor.InsertPageBreak();
    }

    /// <summary>
    /// Each call adds a whole new Section that holds one paragraph with a single span of the text,
    /// placed after all existing sections.
    /// </summary>
    public static void AppendParagraph(this IDocumentEditor radDocumentEditor, string text)
    {
        var section = new Section();

        var radParagraph = GetParagraph(text);

        section.Blocks.Add(radParagraph);

        radDocumentEditor.Document.CaretPosition.MoveToDocumentEnd();

        radDocumentEditor.Document.Sections.Add(section);
    }

    public static void AppendText(this IDocumentEditor radDocumentEditor, string text)
    {
        radDocumentEditor.Document.CaretPosition.MoveToDocumentEnd();
        // Steps back from the document end so the caret sits in the last content, which is then
        // checked for being inside a table.
        radDocumentEditor.Document.CaretPosition.MoveToPrevious();

        // Text after a table goes into a new paragraph instead of joining the last cell.
        if (radDocumentEditor.Document.CaretPosition.IsPositionInsideTable)
        {
            radDocumentEditor.Document.CaretPosition.MoveToDocumentEnd();

            radDocumentEditor.AppendParagraph(text);
        }
        else
        {      
            // The span is added straight to the paragraph's inlines, so it joins the end of the
            // last paragraph with no break; when no paragraph is found, a new one is appended
            // instead.
            var paragraph = radDocumentEditor.Document.CaretPosition.GetCurrentParagraph();

            if (paragraph != null)
            {
                var newSpan = new Span(text);
                paragraph.Inlines.Add(newSpan);
            }
            else
            {
                radDocumentEditor.Document.CaretPosition.MoveToDocumentEnd();

                radDocumentEditor.AppendParagraph(text);
            }
        }
    }

    /// <summary>
    /// Gives both the "Normal" style and "defaultDocumentStyle" the same size, weight and font
    /// family. The size is given in points and converted to device-independent pixels, so 12 pt
    /// becomes 16.
    /// </summary>
    public static void SetDocumentDefaults(this RadDocument radDocument, DocumentDefaults documentDefaults)
    {
        var styleNormal = radDocument.StyleRepository.GetValueOrNull("Normal");
        styleNormal.SpanProperties.FontSize =  Unit.PointToDip( documentDefaults.FontSize);
        styleNormal.SpanProperties.FontWeight = documentDefaults.FontWeight;
        styleNormal.SpanProperties.FontFamily = new FontFamily (documentDefaults.Font);

        var styleDefault = radDocument.StyleRepository.GetValueOrNull("defaultDocumentStyle");
        styleDefault.SpanProperties.FontSize =  Unit.PointToDip( documentDefaults.FontSize);
        styleDefault.SpanProperties.FontWeight = documentDefaults.FontWeight;
        styleDefault.SpanProperties.FontFamily = new FontFamily (documentDefaults.Font);
    }

    /// <summary>
    /// Reads the selected text, converts it with ChangeCase and hands the result to the editor's
    /// Insert at the current selection.
    /// </summary>
    public static void ChangeSelectedTextCase(this IDocumentEditor radDocumentEditor, ChangeTextCaseTo changeTextCaseTo)
    {
        var selectedText = radDocumentEditor.Document.Selection.GetSelectedText();
        radDocumentEditor.Insert(selectedText.ChangeCase(changeTextCaseTo));
    }

    /// <summary>
    /// Returns an empty string for a null or empty selection; otherwise the selected text with its
    /// leading list markers removed.
    /// </summary>
    public static string GetSelectedPlainText(this DocumentSelection documentSelection)
    {
        if (documentSelection == null || documentSelection.IsEmpty)
        {
            return string.Empty;
        }

        return StripListFormatting(documentSelection.GetSelectedText());
    }

    #region Bullets

    /// <summary> Append a new bulleted list item at the root (level 0) </summary>
    public static void AppendBulletPoint(this IDocumentEditor radDocumentEditor, string text )
    {
        radDocumentEditor.AppendBulletPoint(text, 0);
    }
    /// <summary>Append a new bulleted list item at the list level <paramref name="levelIndex"/>, in a new section at the end of the document</summary>
    public static void AppendBulletPoint(this IDocumentEditor radDocumentEditor, string text, int levelIndex)
    {
        // Like AppendParagraph, each item gets its own new Section; ListId links it to the
        // document's shared bulleted style and ListLevel sets its nesting depth.
        var section = new Section();

        Paragraph radParagraph = GetParagraph(text);
        radParagraph.ListId = radDocumentEditor.GetBulletListID();
        radParagraph.ListLevel = levelIndex;

        section.Blocks.Add(radParagraph);

        radDocumentEditor.Document.Sections.Add(section);
    }
    #endregion
    
    /// <summary>
    /// Works on a copy of the caret position, so the caret itself does not move, but the document's
    /// selection is used and then cleared. The result keeps the text and copies of the first and
    /// last ranges.
    /// </summary>
    public static SelectedDocumentRangeInfo GetCurrentWordSelection(this RadDocument radDocument)
    {
        var position = new DocumentPosition(radDocument.CaretPosition);
        position.MoveToCurrentWordStart();
        radDocument.Selection.SetSelectionStart(position);
        position.MoveToCurrentWordEnd();
        radDocument.Selection.AddSelectionEnd(position);
        
        var info = new SelectedDocumentRangeInfo( radDocument.Selection);
        radDocument.Selection.Clear();
        return info;
    }
    
    /// <summary>
    /// Same steps as GetCurrentWordSelection but returns only the text; any earlier selection is
    /// cleared.
    /// </summary>
    public static string GetCurrentWord(this RadDocument radDocument)
    {
        var position = new DocumentPosition(radDocument.CaretPosition);
        position.MoveToCurrentWordStart();
        radDocument.Selection.SetSelectionStart(position);
        position.MoveToCurrentWordEnd();
        radDocument.Selection.AddSelectionEnd(position);
        var word = radDocument.Selection.GetSelectedText();
        radDocument.Selection.Clear();
        return word;
    }
    
    /// <summary>
    /// Unlike GetCurrentWord, this moves the real caret to the next word start before reading, so
    /// repeated calls walk through the document.
    /// </summary>
    public static string GetNextWord(this RadDocument radDocument)
    {
        radDocument.CaretPosition.MoveToNextWordStart();
 
        return radDocument.GetCurrentWord();
    }
    
    /// <summary>
    /// Selects from the start to the end of the caret's layout line through a copied position,
    /// reads it, then clears the selection.
    /// </summary>
    public static string GetCurrentLine(this RadDocument radDocument)
    {
        var position = new DocumentPosition(radDocument.CaretPosition);
        position.MoveToCurrentLineStart();
        radDocument.Selection.SetSelectionStart(position);
        position.MoveToCurrentLineEnd();
        radDocument.Selection.AddSelectionEnd(position);
        var word = radDocument.Selection.GetSelectedText();
        radDocument.Selection.Clear();
        return word;
    }
    
    /// <summary>
    /// Moves the real caret to the end of its line and then to the next word start, which puts it
    /// on the following line before that line is read.
    /// </summary>
    public static string GetNextLine(this RadDocument radDocument)
    {
        radDocument.CaretPosition.MoveToCurrentLineEnd();
        radDocument.CaretPosition.MoveToNextWordStart();

        return radDocument.GetCurrentLine();
    }
    
    /// <summary> Get or create a bulleted list for this document</summary>
    private static int GetBulletListID(this IDocumentEditor radDocumentEditor)
    {
        // The cache is rebuilt when there is no ID yet, when the referenced document was
        // collected, or when the editor's document differs from the cached one.
        if(!bulletListStyleId.HasValue || bulletListDocument == null || !bulletListDocument.TryGetTarget(out var cachedDocument) || cachedDocument != radDocumentEditor.Document)
        {
            var bulletedListStyle = radDocumentEditor.Document.ListManager
                .GetAllListStyles()
                    .FirstOrDefault(o=>o == DefaultListStyles.Bulleted);

            // With no matching style in the document, the default bulleted style is registered as
            // a custom list style so paragraphs can use its ID.
            if(bulletedListStyle == null)
            {
                bulletedListStyle = DefaultListStyles.Bulleted;
                radDocumentEditor.Document.AddCustomListStyle(bulletedListStyle);
            }

            bulletListStyleId = bulletedListStyle.ID;
            bulletListDocument = new System.WeakReference<RadDocument>(radDocumentEditor.Document);
        }
        return bulletListStyleId.Value;
    }

    /// <summary> Get which line number in the document the current caret position is on</summary>
    private static int GetCurrentLineNumberFromDocument(this RadDocument radDocument) 
    {
        // Line numbers are counted from zero across layout lines, so the document needs a layout
        // before this runs.
        DocumentPosition position = radDocument.CaretPosition;
        Paragraph paragraph = position.GetCurrentInlineBox().Parent.AssociatedDocumentElement as Telerik.Windows.Documents.Model.Paragraph;
        int lineNumber = 0;
        foreach (Paragraph paragraphFromDocument in radDocument.EnumerateChildrenOfType<Paragraph>())
        {
            if (paragraphFromDocument == paragraph)
            {
                break;
            }
            // The last inline's last layout box gives the index of the paragraph's final line, so
            // plus one is that paragraph's line count. With earlier paragraphs of 3 and 2 lines
            // and the caret on line index 1, the result is 3 + 2 + 1 = 6.
            lineNumber += (paragraphFromDocument.Inlines.Last.GetAssociatedLayoutBoxes().Last() as InlineLayoutBox).LineInfo.IndexInParagraph + 1;
        }
        lineNumber += position.GetCurrentInlineBox().LineInfo.IndexInParagraph;
        return lineNumber;
    }

    /// <summary>Create a paragraph and span with the given text!</summary>
    private static Paragraph GetParagraph(string text)
    {
        // A bare paragraph with one span and no style or list settings; callers set those
        // afterwards.
        var radParagraph = new Paragraph();
        var newSpan = new Span(text);
        radParagraph.Inlines.Add(newSpan);
        return radParagraph;
    }
}
