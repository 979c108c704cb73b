/*
 * Adds content to the end of one Word header or footer root element, using the Open XML SDK.
 * AppendText wraps text in a run from FormattingUtility and puts that run either in the last
 * top-level paragraph or in a new paragraph. AddPageNumberingToDocument builds two nested
 * structured document tags around one paragraph. That paragraph holds an optional date, two tabs
 * and two bold complex fields whose codes come from resource strings. Both methods append to
 * DocumentElement and read ParentWordDocBase, so both properties must be set before either method
 * is called.
 */
using System;
using System.Linq;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Wordprocessing;

namespace SolreTro.OpenXml.Office.Word;

public class DocumentHeaderFooterBase
{
    /// <summary>
    /// The owning document. It is passed to FormattingUtility.GenerateParagraph, and its Rsid is
    /// stamped on most runs of the page-numbering paragraph.
    /// </summary>
    public WordDocBase ParentWordDocBase { get; internal set; }

    internal HeaderFooterValues HeaderFooterType { get; set; }

    /// <summary>
    /// The root element that receives all content. Neither method removes or replaces existing
    /// children; each only appends at the end.
    /// </summary>
    internal OpenXmlPartRootElement DocumentElement { get; set; }

    /// <summary>
    /// The run always gets its text, and then an optional break inside the same run.
    /// wrapInParagraph only chooses between reusing an existing paragraph and creating a new one.
    /// </summary>
    public void AppendText(string text, bool appendNewLine, bool wrapInParagraph)
    {
        var run = FormattingUtility.GenerateRun(text);
        // The Break sits inside the run after the text, so the next text starts on a new line
        // within the same paragraph, not in a new paragraph.
        if (appendNewLine)
        {
            run.Append(new Break());
        }

        if (!wrapInParagraph)
        {
            // Only direct children are searched. A paragraph nested in an SdtBlock from
            // AddPageNumberingToDocument is not found. With children [Paragraph, SdtBlock], the
            // run joins that earlier Paragraph.
            if (DocumentElement.ChildElements.LastOrDefault(x => x is Paragraph) is Paragraph para)
            {
                para.Append(run);
                return;
            }
        }

        // Reached when wrapInParagraph is true, or when no top-level paragraph exists yet, for
        // example in an empty header.
        DocumentElement.Append(FormattingUtility.GenerateParagraph(ParentWordDocBase, run));
    }

    /// <summary>
    /// The result is an outer SdtBlock tagged with the bottom-of-page gallery. It contains an inner
    /// SdtBlock tagged with the top-of-page gallery, which holds a single paragraph. Each call
    /// appends one more such block.
    /// </summary>
    public void AddPageNumberingToDocument(bool withCurrentDate)
    {
        var sdtBlock1 = new SdtBlock();
        var sdtProperties1 = new SdtProperties();
        var sdtContentDocPartObject1 = new SdtContentDocPartObject();
        var docPartGallery1 = new DocPartGallery { Val = "Page Numbers (Bottom of Page)" };
        var docPartUnique1 = new DocPartUnique();

        sdtContentDocPartObject1.Append(docPartGallery1);
        sdtContentDocPartObject1.Append(docPartUnique1);

        sdtProperties1.Append(sdtContentDocPartObject1);

        var sdtEndCharProperties1 = new SdtEndCharProperties();

        var sdtContentBlock1 = new SdtContentBlock();

        var sdtBlock2 = new SdtBlock();

        var sdtProperties2 = new SdtProperties();
        // A constant id, so every call gives the inner block the same value.
        var sdtId1 = new SdtId { Val = -1769616900 };

        var sdtContentDocPartObject2 = new SdtContentDocPartObject();
        var docPartGallery2 = new DocPartGallery { Val = "Page Numbers (Top of Page)" };
        var docPartUnique2 = new DocPartUnique();

        sdtContentDocPartObject2.Append(docPartGallery2);
        sdtContentDocPartObject2.Append(docPartUnique2);

        sdtProperties2.Append(sdtId1);
        sdtProperties2.Append(sdtContentDocPartObject2);

        var sdtEndCharProperties2 = new SdtEndCharProperties();

        var sdtContentBlock2 = new SdtContentBlock();

        // Its ParagraphProperties are added later, as the first child, before any run.
        var paragraph1 = FormattingUtility.GenerateParagraph(ParentWordDocBase);

        var paragraphProperties1 = new ParagraphProperties();
        var paragraphStyleId1 = new ParagraphStyleId { Val = "Footer" };

        paragraphProperties1.Append(paragraphStyleId1);

        var run1 = new Run();

        if (withCurrentDate)
        {
            // DateTime.Now is read when the method is called and formatted with the current
            // culture's short date pattern, so the text is fixed in the file and does not update.
            var text1 = new Text { Text = $"{Properties.Resources.DateCreatedText}: {DateTime.Now.ToShortDateString()}" };

            run1.Append(text1);
        }

        var run2 = new Run();
        var tabChar1 = new TabChar();

        run2.Append(tabChar1);

        // The start and end are paired by their shared Id "0". They are placed between the two tab
        // runs, so they mark an empty range.
        var bookmarkStart1 = new BookmarkStart { Name = "_GoBack", Id = "0" };
        var bookmarkEnd1 = new BookmarkEnd { Id = "0" };

        var run3 = new Run();
        var tabChar2 = new TabChar();

        run3.Append(tabChar2);

        var run4 = new Run { RsidRunAddition = ParentWordDocBase.Rsid };
        // Preserve keeps the trailing space, so the label does not run into the field result that
        // follows.
        var text2 = new Text { Text = $"{Properties.Resources.PageText} ", Space = SpaceProcessingModeValues.Preserve };

        run4.Append(text2);

        var run5 = new Run { RsidRunAddition = ParentWordDocBase.Rsid };

        var runProperties1 = new RunProperties();
        var bold1 = new Bold();
        var boldComplexScript1 = new BoldComplexScript();
        // Font sizes are in half-points, so "24" gives 12 pt.
        var fontSize1 = new FontSize { Val = "24" };
        var fontSizeComplexScript1 = new FontSizeComplexScript { Val = "24" };

        runProperties1.Append(bold1);
        runProperties1.Append(boldComplexScript1);
        runProperties1.Append(fontSize1);
        runProperties1.Append(fontSizeComplexScript1);
        // This opens the first complex field. Its parts must stay in this order: Begin (run5),
        // code (run6), Separate (run7), cached result (run8), End (run9). Moving or dropping one
        // leaves the field unbalanced.
        var fieldChar1 = new FieldChar { FieldCharType = FieldCharValues.Begin };

        run5.Append(runProperties1);
        run5.Append(fieldChar1);

        var run6 = new Run { RsidRunAddition = ParentWordDocBase.Rsid };

        var runProperties2 = new RunProperties();
        var bold2 = new Bold();
        var boldComplexScript2 = new BoldComplexScript();

        runProperties2.Append(bold2);
        runProperties2.Append(boldComplexScript2);
        var fieldCode1 = new FieldCode { Space = SpaceProcessingModeValues.Preserve };
        // The code is padded with spaces, and Preserve keeps that padding in the saved text.
        fieldCode1.Text = $" {Properties.Resources.PageCode} ";

        run6.Append(runProperties2);
        run6.Append(fieldCode1);

        var run7 = new Run { RsidRunAddition = ParentWordDocBase.Rsid };

        var runProperties3 = new RunProperties();
        var bold3 = new Bold();
        var boldComplexScript3 = new BoldComplexScript();
        var fontSize2 = new FontSize { Val = "24" };
        var fontSizeComplexScript2 = new FontSizeComplexScript { Val = "24" };

        runProperties3.Append(bold3);
        runProperties3.Append(boldComplexScript3);
        runProperties3.Append(fontSize2);
        runProperties3.Append(fontSizeComplexScript2);
        var fieldChar2 = new FieldChar { FieldCharType = FieldCharValues.Separate };

        run7.Append(runProperties3);
        run7.Append(fieldChar2);

        var run8 = new Run { RsidRunAddition = ParentWordDocBase.Rsid };

        var runProperties4 = new RunProperties();
        var bold4 = new Bold();
        var boldComplexScript4 = new BoldComplexScript();
        var noProof1 = new NoProof();

        runProperties4.Append(bold4);
        runProperties4.Append(boldComplexScript4);
        runProperties4.Append(noProof1);
        // This cached result is shown until the consuming application updates the field. NoProof
        // keeps it out of proofing.
        var text3 = new Text { Text = Properties.Resources.Two };

        run8.Append(runProperties4);
        run8.Append(text3);

        var run9 = new Run { RsidRunAddition = ParentWordDocBase.Rsid };

        var runProperties5 = new RunProperties();
        var bold5 = new Bold();
        var boldComplexScript5 = new BoldComplexScript();
        var fontSize3 = new FontSize { Val = "24" };
        var fontSizeComplexScript3 = new FontSizeComplexScript { Val = "24" };

        runProperties5.Append(bold5);
        runProperties5.Append(boldComplexScript5);
        runProperties5.Append(fontSize3);
        runProperties5.Append(fontSizeComplexScript3);
        var fieldChar3 = new FieldChar { FieldCharType = FieldCharValues.End };

        run9.Append(runProperties5);
        run9.Append(fieldChar3);

        var run10 = new Run { RsidRunAddition = ParentWordDocBase.Rsid };
        // The separator between the two fields, with its leading and trailing spaces preserved.
        var text4 = new Text { Text = $" {Properties.Resources.OfText} ", Space = SpaceProcessingModeValues.Preserve };

        run10.Append(text4);

        var run11 = new Run { RsidRunAddition = ParentWordDocBase.Rsid };

        var runProperties6 = new RunProperties();
        var bold6 = new Bold();
        var boldComplexScript6 = new BoldComplexScript();
        var fontSize4 = new FontSize { Val = "24" };
        var fontSizeComplexScript4 = new FontSizeComplexScript { Val = "24" };

        runProperties6.Append(bold6);
        runProperties6.Append(boldComplexScript6);
        runProperties6.Append(fontSize4);
        runProperties6.Append(fontSizeComplexScript4);
        // The second field repeats the same Begin, code, Separate, result, End sequence, with its
        // code from NumPagesCode.
        var fieldChar4 = new FieldChar { FieldCharType = FieldCharValues.Begin };

        run11.Append(runProperties6);
        run11.Append(fieldChar4);

        var run12 = new Run { RsidRunAddition = ParentWordDocBase.Rsid };

        var runProperties7 = new RunProperties();
        var bold7 = new Bold();
        var boldComplexScript7 = new BoldComplexScript();

        runProperties7.Append(bold7);
        runProperties7.Append(boldComplexScript7);
        var fieldCode2 = new FieldCode { Space = SpaceProcessingModeValues.Preserve };
        fieldCode2.Text = $" {Properties.Resources.NumPagesCode} ";

        run12.Append(runProperties7);
        run12.Append(fieldCode2);

        var run13 = new Run { RsidRunAddition = ParentWordDocBase.Rsid };

        var runProperties8 = new RunProperties();
        var bold8 = new Bold();
        var boldComplexScript8 = new BoldComplexScript();
        var fontSize5 = new FontSize { Val = "24" };
        var fontSizeComplexScript5 = new FontSizeComplexScript { Val = "24" };

        runProperties8.Append(bold8);
        runProperties8.Append(boldComplexScript8);
        runProperties8.Append(fontSize5);
        runProperties8.Append(fontSizeComplexScript5);
        var fieldChar5 = new FieldChar { FieldCharType = FieldCharValues.Separate };

        run13.Append(runProperties8);
        run13.Append(fieldChar5);

        var run14 = new Run { RsidRunAddition = ParentWordDocBase.Rsid };

        var runProperties9 = new RunProperties();
        var bold9 = new Bold();
        var boldComplexScript9 = new BoldComplexScript();
        var noProof2 = new NoProof();

        runProperties9.Append(bold9);
        runProperties9.Append(boldComplexScript9);
        runProperties9.Append(noProof2);
        // This cached result uses the same resource value as the first field's result, until the
        // field is updated.
        var text5 = new Text { Text = Properties.Resources.Two };

        run14.Append(runProperties9);
        run14.Append(text5);

        var run15 = new Run { RsidRunAddition = ParentWordDocBase.Rsid };

        var runProperties10 = new RunProperties();
        var bold10 = new Bold();
        var boldComplexScript10 = new BoldComplexScript();
        var fontSize6 = new FontSize { Val = "24" };
        var fontSizeComplexScript6 = new FontSizeComplexScript { Val = "24" };

        runProperties10.Append(bold10);
        runProperties10.Append(boldComplexScript10);
        runProperties10.Append(fontSize6);
        runProperties10.Append(fontSizeComplexScript6);
        var fieldChar6 = new FieldChar { FieldCharType = FieldCharValues.End };

        run15.Append(runProperties10);
        run15.Append(fieldChar6);

        // Appended first, because the schema expects paragraph properties before any run content.
        paragraph1.Append(paragraphProperties1);
        // run1 is built only when withCurrentDate is true, and the same flag guards its insertion
        // here.
        if (withCurrentDate)
        {
            paragraph1.Append(run1);
        }

        paragraph1.Append(run2);
        paragraph1.Append(bookmarkStart1);
        paragraph1.Append(bookmarkEnd1);
        paragraph1.Append(run3);
        paragraph1.Append(run4);
        paragraph1.Append(run5);
        paragraph1.Append(run6);
        paragraph1.Append(run7);
        paragraph1.Append(run8);
        paragraph1.Append(run9);
        paragraph1.Append(run10);
        paragraph1.Append(run11);
        paragraph1.Append(run12);
        paragraph1.Append(run13);
        paragraph1.Append(run14);
        paragraph1.Append(run15);

        // Assembly runs from the inside out. Each SdtBlock receives its properties, then its
        // end-character properties, then its content, in schema order.
        sdtContentBlock2.Append(paragraph1);

        sdtBlock2.Append(sdtProperties2);
        sdtBlock2.Append(sdtEndCharProperties2);
        sdtBlock2.Append(sdtContentBlock2);

        sdtContentBlock1.Append(sdtBlock2);

        sdtBlock1.Append(sdtProperties1);
        sdtBlock1.Append(sdtEndCharProperties1);
        sdtBlock1.Append(sdtContentBlock1);

        // The block goes after any existing content. A second call adds a second numbering
        // paragraph rather than updating the first.
        DocumentElement.Append(sdtBlock1);
    }
}
