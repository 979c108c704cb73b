/*
 * Helpers that build WordprocessingML paragraphs and runs and attach styles, blank first-page
 * headers and footers, and inline lists to a WordDocBase. Every paragraph starts from the
 * single-argument GenerateParagraph, which stamps the document's Rsid and a random paragraph id
 * drawn from the shared Random. The other overloads then add properties, text or a given run. The
 * two AppendListToDocument methods collect runs from CreateRun or ConvertTextBlock, put them into
 * one indented paragraph and append it to the document body. Style names are resolved to ids
 * through the document's StylingDefinitions, and the enum converters translate the library's
 * underline and justification values into SDK values, throwing on anything unmapped.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Wordprocessing;
using SolreTro.Extensions;
using SolreTro.OpenXml.Properties;

namespace SolreTro.OpenXml.Office.Word
{
    public static class FormattingUtility
    {
        public const string ReportTitleCenter = "ReportTitleCenter";
        public const string ReportTitleLeft = "ReportTitleLeft";
        /// <summary>
        /// Indent and hanging amounts are written to w:ind, whose units are twentieths of a point,
        /// so 720 is half an inch and 360 a quarter inch.
        /// </summary>
        public const int DefaultIndentAmount = 720;
        public const int DefaultHanging = 360;
        /// <summary>
        /// One generator shared by GenerateHexString and the leading digit of every paragraph id.
        /// </summary>
        private static readonly Random Random = new Random();

        // 8-character re-saveIdentifier
        public static string GenerateRsid()
        {
            // Eight independent uppercase hex digits, for example 00A3F91C.
            return GenerateHexString(8);
        }

        public static string GenerateHexString(int digits)
        {
            // Each of the digits positions draws Random.Next(16), a value from 0 to 15, and
            // formats it with "X" as one uppercase hex digit, so digits = 3 might give "A07". Zero
            // digits gives an empty string, and a negative count makes Enumerable.Range throw
            // ArgumentOutOfRangeException.
            return String.Concat(Enumerable.Range(0, digits)
                .Select(_ => Random.Next(16)
                    .ToString("X", System.Globalization.CultureInfo.InvariantCulture)));
        }

        public static bool IsStyleIdInDocument(WordDocBase doc, string styleId)
        {
            // A null document, or one without an opened Document, is reported as not containing
            // the style rather than throwing.
            if (doc == null || doc.Document == null)
            {
                return false;
            }

            // Reads the styles straight from the main document part, unlike
            // GetStyleIdFromStyleName, which goes through StylingDefinitions.
            var styles = doc.Document.MainDocumentPart.StyleDefinitionsPart.Styles;
            if (styles.Elements<Style>().Count() == 0)
            {
                return false;
            }

            // Only paragraph styles count, so a character or table style with the same id still
            // yields false. The id comparison is exact, case-sensitive string equality.
            if (styles.Elements<Style>().Where(st => (string)st.StyleId == styleId &&
                                                     st.Type == StyleValues.Paragraph)
                .FirstOrDefault() == null)
            {
                return false;
            }

            return true;
        }

        public static string GetStyleIdFromStyleName(WordDocBase doc, string styleName)
        {
            // Returns null instead of throwing when there is no document or no styling
            // definitions, and further down for an empty name or no match.
            if (doc == null || doc.StylingDefinitions == null)
            {
                return null;
            }

            var styleDefinitions = doc.StylingDefinitions;

            if (styleDefinitions != null && !string.IsNullOrEmpty(styleName))
            {
                // Walks every w:name element and keeps those whose value equals styleName exactly
                // (case-sensitive) and whose owning Style is a paragraph style. It then returns
                // that Style's id, and when several styles share a name the first in document
                // order wins.
                var result = styleDefinitions.Styles.Descendants<StyleName>()
                    .Where(s => s.Val.Value.Equals(styleName) && ((Style)s.Parent).Type == StyleValues.Paragraph)
                    .Select(n => ((Style)n.Parent).StyleId)
                    .FirstOrDefault();
                return result;
            }

            return null;
        }

        public static void AddCenterAndLeftDefaultStyles(WordDocBase document)
        {
            // Both styles use font size 14 and differ only in justification. Their names are the
            // public constants, so callers can later resolve them by name.
            var defaultStyles = new List<DefinedStyle>();
            defaultStyles.Add(new DefinedStyle
            {
                StyleName = ReportTitleCenter,
                DefinedSpanProperties = new DefinedSpanProperties
                {
                    FontSize = 14
                },
                DefinedParagraphStyle = new DefinedParagraphStyle
                {
                    ParagraphJustification = ParagraphJustification.Center
                }
            });
            defaultStyles.Add(new DefinedStyle
            {
                StyleName = ReportTitleLeft,
                DefinedSpanProperties = new DefinedSpanProperties
                {
                    FontSize = 14
                },
                DefinedParagraphStyle = new DefinedParagraphStyle
                {
                    ParagraphJustification = ParagraphJustification.Left
                }
            });
            // Going through AddStyles means a null document or missing styling definitions throws
            // ArgumentNullException or ArgumentException there.
            AddStyles(document, defaultStyles);
        }

        /// <summary>
        /// Add all styles to the document
        /// </summary>
        /// <param name="wordDocBase"></param>
        /// <param name="definedStyles"></param>
        public static void AddStyles(WordDocBase wordDocBase, ICollection<DefinedStyle> definedStyles)
        {
            // All three checks run before any style is added, so a failed check leaves the
            // definitions untouched. An empty collection adds nothing.
            if (wordDocBase == null)
            {
                throw new ArgumentNullException("wordDocBase");
            }

            if (wordDocBase.StylingDefinitions == null)
            {
                throw new ArgumentException("StylingDefinitions");
            }

            if (definedStyles == null)
            {
                throw new ArgumentNullException("definedStyles");
            }

            foreach (var definedStyle in definedStyles)
            {
                // Styles are added in the collection's enumeration order. Whether a repeated name
                // replaces the earlier style or is added again is decided by
                // AddStyleToDefinitions.
                wordDocBase.StylingDefinitions.AddStyleToDefinitions(definedStyle);
            }
        }

        /// <summary>
        /// Creates a header and footer to be used to cover default headers and footers for pages added.
        /// </summary>
        /// <param name="wordDocBase">The document onto which the new header and footer would be placed.</param>
        public static void AddBlankFirstPageHeaderAndFooter(WordDocBase wordDocBase)
        {
            if (wordDocBase == null)
            {
                throw new ArgumentNullException("wordDocBase");
            }

            if (wordDocBase.DocumentHeaders == null)
            {
                throw new ArgumentException("DocumentHeaders");
            }

            if (wordDocBase.DocumentFooters == null)
            {
                throw new ArgumentException("DocumentFooters");
            }

            // The header is created, given empty text and registered before the footer is built,
            // so an exception while creating the footer leaves the header already added.
            DocumentHeader blankFirstPageHeader = DocumentHeader.CreateBlankFirstPageHeader(wordDocBase);
            blankFirstPageHeader.AppendText(string.Empty, false, true);
            wordDocBase.DocumentHeaders.Add(blankFirstPageHeader);

            DocumentFooter blankFirstPageFooter = DocumentFooter.CreateBlankFirstPageFooter(wordDocBase);
            blankFirstPageFooter.AppendText(string.Empty, false, true);
            wordDocBase.DocumentFooters.Add(blankFirstPageFooter);
        }

        public static Run CreateRun(string content)
        {
            // A plain run that is not bold and has no underline and no color.
            return CreateRun(content, false, XmlUnderlineValue.None);
        }

        public static Run CreateRun(string content, bool bold, XmlUnderlineValue underlineValue)
        {
            return CreateRun(content, bold, underlineValue, null);
        }

        public static Run CreateRun(string content, bool bold, XmlUnderlineValue underlineValue, DocumentFormat.OpenXml.Wordprocessing.Color color)
        {
            Run run = new Run();
            // The run properties are appended first, ahead of the text, because w:rPr must be the
            // first child of w:r. The empty element stays even when no formatting is set.
            RunProperties runProperties = run.AppendChild(new RunProperties());

            if (bold)
            {
                runProperties.Bold = new Bold();
            }

            if (color != null)
            {
                // The color is deep-cloned because an Open XML element can belong to only one
                // parent. AppendListToDocument passes the same blue Color to every item run, and
                // appending that one instance twice would throw.
                runProperties.Color = (DocumentFormat.OpenXml.Wordprocessing.Color)color.CloneNode(true);
            }

            if (underlineValue != XmlUnderlineValue.None)
            {
                runProperties.Underline = new Underline
                { Val = FormattingUtility.ConvertFromXmlUnderlineValue(underlineValue) };
            }
            // Preserve keeps leading and trailing spaces, which the separators such as ", " and
            // the intro's trailing space depend on.
            var text = new Text(content) { Space = SpaceProcessingModeValues.Preserve };
            run.Append(text);
            return run;
        }

        public static void AppendListToDocument(WordDocBase wordDocBase, IEnumerable<OrderedItem> orderedItems, string emptyListText, string orderedIntro, OrderedItemBracketOption orderedItemBracketOption, string itemSeparator, bool orderedFormatting)
        {
            // This option suppresses the whole list and returns before the null check, so a null
            // document is accepted in that case.
            if (orderedItemBracketOption == OrderedItemBracketOption.DoNotIncludeItems)
            {
                return;
            }
            if (wordDocBase == null)
            {
                throw new ArgumentNullException("wordDocBase");
            }

            // Used only when orderedFormatting is true, and CreateRun clones it for each run.
            var blueColor = new DocumentFormat.OpenXml.Wordprocessing.Color { Val = "0271C4" };

            // Put Orders in order, then description
            List<OrderedItem> sortedItems = orderedItems.OrderBy(o => o.Order).ThenBy(o => o.Description).ToList();

            // Runs are collected first and turned into a paragraph only if at least one exists, so
            // an empty list with no emptyListText appends nothing. A null orderedItems has already
            // made OrderBy throw ArgumentNullException, and ties on Order were broken by
            // Description using the default culture-sensitive comparison.
            List<Run> orderRuns = new List<Run>();
            if (sortedItems.Any())
            {
                orderRuns.Add(FormattingUtility.CreateRun(orderedIntro + " "));
                if (orderedItemBracketOption == OrderedItemBracketOption.AllCitableItems)
                {
                    orderRuns.Add(FormattingUtility.CreateRun("("));
                }
                // this is the last item which would present itself.
                Guid idOfLastItem = sortedItems.Last().Id;
                // Take items A (Order 1) and B (Order 2), intro "See" and separator ",".
                // AllCitableItems yields "See (A, B)". EachCitableItem yields "See (A)(B)" with no
                // separator. Any other option yields "See A, B".
                foreach (OrderedItem orderedItem in sortedItems)
                {
                    if (orderedItemBracketOption == OrderedItemBracketOption.EachCitableItem)
                    {
                        orderRuns.Add(FormattingUtility.CreateRun("("));
                    }

                    if (orderedFormatting)
                    {
                        // Descriptions get a single underline in blue when orderedFormatting is
                        // set.
                        orderRuns.Add(FormattingUtility.CreateRun(orderedItem.Description, false, XmlUnderlineValue.Single, blueColor));
                    }
                    else
                    {
                        orderRuns.Add(FormattingUtility.CreateRun(orderedItem.Description));
                    }
                    // With per-item brackets the closing bracket takes the separator's place
                    // entirely. Otherwise a separator follows every item except those whose Id
                    // equals the last sorted item's Id, so items that duplicate that Id also lose
                    // it.
                    if (orderedItemBracketOption == OrderedItemBracketOption.EachCitableItem)
                    {
                        orderRuns.Add(FormattingUtility.CreateRun(")"));
                    }
                    else if (orderedItem.Id != idOfLastItem)
                    {
                        orderRuns.Add(FormattingUtility.CreateRun(itemSeparator + " "));
                    }
                }
                if (orderedItemBracketOption == OrderedItemBracketOption.AllCitableItems)
                {
                    orderRuns.Add(FormattingUtility.CreateRun(")"));
                }
            }
            else if (!string.IsNullOrEmpty(emptyListText))
            {
                // With no items, the intro and emptyListText form one run without brackets: "See"
                // and "none" give "See none".
                orderRuns.Add(FormattingUtility.CreateRun(orderedIntro + " " + emptyListText));
            }

            if (orderRuns.Any())
            {
                // The paragraph has a left indent of 1080 and the fixed 360 hanging indent, so its
                // first line starts at 720. Its own run is empty because content is empty, and the
                // list runs follow that run.
                DocumentFormat.OpenXml.Wordprocessing.Paragraph orderedBoldParagraph = FormattingUtility.GenerateParagraph(wordDocBase, string.Empty, 1080, DocumentJustificationValue.Left);

                foreach (Run run in orderRuns)
                {
                    orderedBoldParagraph.Append(run);
                }
                // The paragraph goes at the end of the body, after whatever is already there.
                wordDocBase.DocumentBody.Body.Append(orderedBoldParagraph);
            }
        }

        public static void AppendListToDocument(WordDocBase wordDocBase, IEnumerable<TextBlock> textBlocks, int indent)
        {
            if (wordDocBase == null)
            {
                throw new ArgumentNullException("wordDocBase", Resources.MissingObjectText);
            }

            if (textBlocks == null)
            {
                throw new ArgumentNullException("textBlocks", Resources.MissingObjectText);
            }

            // An empty sequence appends no paragraph at all.
            if (textBlocks.Any())
            {
                DocumentFormat.OpenXml.Wordprocessing.Paragraph orderedFormattedTextParagraph = FormattingUtility.GenerateParagraph(wordDocBase, string.Empty, indent,
                                DocumentJustificationValue.Left);

                foreach (TextBlock textBlock in textBlocks)
                {
                    // Blocks keep their enumeration order, because their Order property isn't used
                    // for sorting here.
                    orderedFormattedTextParagraph.Append(ConvertTextBlock(textBlock));
                }
                wordDocBase.DocumentBody.Body.Append(orderedFormattedTextParagraph);
            }
        }

        internal static Run ConvertTextBlock(TextBlock textBlock)
        {
            // Works like the full CreateRun overload, but takes its formatting from the TextBlock.
            // It converts the block's System.Drawing color with ToHexStringNoHash instead of
            // cloning an Open XML Color.
            Run run = new Run();
            RunProperties runProperties = run.AppendChild(new RunProperties());

            if (textBlock.Bold)
            {
                runProperties.Bold = new Bold();
            }
            if (textBlock.Color != null)
            {
                runProperties.Color = new DocumentFormat.OpenXml.Wordprocessing.Color() { Val = textBlock.Color.Value.ToHexStringNoHash() };
            }

            if (textBlock.UnderlineValue != XmlUnderlineValue.None)
            {
                runProperties.Underline = new Underline
                { Val = FormattingUtility.ConvertFromXmlUnderlineValue(textBlock.UnderlineValue) };
            }

            var text = new Text(textBlock.Content) { Space = SpaceProcessingModeValues.Preserve };
            run.Append(text);
            return run;
        }

        /// <summary>
        /// <para>Generates a default paragraph to be used within the document.</para>
        /// </summary>
        /// <param name="wordDocBase">The word document onto which the paragraph will be placed.</param>
        public static DocumentFormat.OpenXml.Wordprocessing.Paragraph GenerateParagraph(WordDocBase wordDocBase)
        {
            // wordDocBase must be non-null because its Rsid is read here, and every other
            // GenerateParagraph overload starts with this call. The first id digit comes from
            // Random.Next(8), so it is 0 to 7 and the eight-digit id (e.g. 3A0F9C21) stays below
            // 80000000 hex, as paragraph ids must.
            return new DocumentFormat.OpenXml.Wordprocessing.Paragraph
            {
                RsidRunAdditionDefault = wordDocBase.Rsid,
                RsidParagraphAddition = wordDocBase.Rsid,
                ParagraphId = Random.Next(8).ToString("X", System.Globalization.CultureInfo.InvariantCulture) + GenerateHexString(7)
            };
        }

        /// <summary>
        /// <para>Generates a paragraph with a given style to be used within the document.</para>
        /// </summary>
        /// <param name="wordDocBase">The word document onto which the paragraph will be placed.</param>
        /// <param name="styleName">The style which the paragraph will be set to.</param>
        /// <param name="content">The text which the paragraph will include.</param>
        internal static DocumentFormat.OpenXml.Wordprocessing.Paragraph GenerateParagraph(WordDocBase wordDocBase, string styleName, string content)
        {
            // This call already dereferences wordDocBase, so the check below only guards against a
            // missing Document. When Document is null, the bare paragraph is returned without
            // style or text.
            DocumentFormat.OpenXml.Wordprocessing.Paragraph paragraph = FormattingUtility.GenerateParagraph(wordDocBase);

            if (wordDocBase != null && wordDocBase.Document != null)
            {
                // If the paragraph has no ParagraphProperties object, create one.
                if (paragraph.Elements<ParagraphProperties>().Count() == 0)
                {
                    // Prepended so the properties remain the first child, ahead of the run added
                    // later.
                    paragraph.PrependChild<ParagraphProperties>(new ParagraphProperties());
                }

                // Get the paragraph properties element of the paragraph.
                ParagraphProperties pPr = paragraph.Elements<ParagraphProperties>().First();

                // Get the ID of the desired paragraph style for this paragraph.
                string sRet = GetStyleIdFromStyleName(wordDocBase, styleName);

                // A name that doesn't resolve to a paragraph style leaves the paragraph unstyled,
                // but the text is still added.
                if (!string.IsNullOrEmpty(sRet))
                {
                    // Set the paragraph style.
                    pPr.ParagraphStyleId = new ParagraphStyleId { Val = sRet };
                }

                Run run = new Run();

                Text t = new Text(content) { Space = SpaceProcessingModeValues.Preserve };
                run.Append(t);
                paragraph.Append(run);
            }
            return paragraph;
        }

        /// <summary>
        /// <para>Generates a paragraph to be used within the document.</para>
        /// </summary>
        internal static DocumentFormat.OpenXml.Wordprocessing.Paragraph GenerateParagraph(WordDocBase wordDocBase, string content, int indentAmount = 0, DocumentJustificationValue documentJustificationValue = DocumentJustificationValue.Left)
        {
            // A call with two strings binds to the styleName overload instead of this one, while a
            // call with one string and no int binds here.
            var paragraph = FormattingUtility.GenerateParagraph(wordDocBase);
            // One ParagraphProperties holds the indentation followed by the justification.
            var justification = new Justification() { Val = FormattingUtility.ConvertFromDocumentJustificationValue(documentJustificationValue) };
            var paragraphProperties = new ParagraphProperties();
            var run = new Run();

            Text bodyText = null;
            if (!string.IsNullOrEmpty(content))
            {
                bodyText = new Text(content) { Space = SpaceProcessingModeValues.Preserve };
            }

            Indentation indentation = new Indentation();
            // Hanging is always 360, so the first line starts 360 left of indentAmount. An
            // indentAmount of 1080 puts the first line at 720, and the default 0 puts it at -360.
            indentation.Left = indentAmount.ToString(System.Globalization.CultureInfo.InvariantCulture);
            indentation.Hanging = DefaultHanging.ToString(System.Globalization.CultureInfo.InvariantCulture);
            paragraphProperties.Append(indentation, justification);

            // Build the complete paragraph and return it.
            if (bodyText != null)
            {
                run.Append(bodyText);
            }
            // The run is appended even when content is empty, so the paragraph always ends with
            // one run, possibly without text.
            paragraph.Append(paragraphProperties, run);
            return paragraph;
        }

        internal static DocumentFormat.OpenXml.Wordprocessing.Paragraph GenerateParagraph(WordDocBase wordDocBase, Run run)
        {
            var paragraph = FormattingUtility.GenerateParagraph(wordDocBase);
            // The run must not already belong to another element, because Open XML throws when
            // appending an element that has a parent.
            paragraph.Append(run);
            return paragraph;
        }

        internal static ICollection<DocumentFormat.OpenXml.Wordprocessing.Paragraph> GenerateParagraphs(WordDocBase wordDocBase, ICollection<string> strings)
        {
            var paragraphs = new List<DocumentFormat.OpenXml.Wordprocessing.Paragraph>();

            // One paragraph per string, in the collection's order. An empty collection gives an
            // empty list.
            foreach (var s in strings)
            {
                paragraphs.Add(FormattingUtility.GenerateParagraph(wordDocBase, FormattingUtility.GenerateRun(s)));
            }

            return paragraphs;
        }

        internal static DocumentFormat.OpenXml.Wordprocessing.Paragraph CreateBulletedListParagraphElement(WordDocBase wordDocBase)
        {
            var paragraph = GenerateParagraph(wordDocBase);
            var paragraphProperties = new ParagraphProperties();
            var numberingProperties = new NumberingProperties();
            // Refers to level 0 of numbering instance 1, so the bullet appears only if the
            // document's numbering part defines numId 1.
            NumberingLevelReference numberingLevelReference = new NumberingLevelReference { Val = 0 };
            NumberingId numberingId = new NumberingId { Val = 1 };
            var paragraphMarkRunProperties = new ParagraphMarkRunProperties();
            // The Symbol font goes on the paragraph mark's run properties, not on any text run.
            RunFonts runFonts = new RunFonts { Ascii = "Symbol", HighAnsi = "Symbol" };
            Indentation indentation = new Indentation { Left = DefaultIndentAmount.ToString(System.Globalization.CultureInfo.InvariantCulture), Hanging = DefaultHanging.ToString(System.Globalization.CultureInfo.InvariantCulture) };

            paragraphMarkRunProperties.Append(runFonts);
            numberingProperties.Append(numberingLevelReference, numberingId);
            // Appended in schema order (numbering, indentation, mark properties). The paragraph
            // has no run, so callers add the text.
            paragraphProperties.Append(numberingProperties, indentation, paragraphMarkRunProperties);
            paragraph.Append(paragraphProperties);

            return paragraph;
        }

        internal static DocumentFormat.OpenXml.Wordprocessing.Run GenerateRun(string content)
        {
            // Unlike CreateRun, no RunProperties element is added, only the space-preserving text.
            var run = new Run();

            var textRun = new Text(content) { Space = SpaceProcessingModeValues.Preserve };
            run.Append(textRun);

            return run;
        }

        public static UnderlineValues ConvertFromXmlUnderlineValue(XmlUnderlineValue xmlUnderline)
        {
            // Maps each of the eleven handled values to the SDK value of the same name. Anything
            // else, such as a value cast from an out-of-range integer, throws ArgumentException.
            switch (xmlUnderline)
            {
                case XmlUnderlineValue.None:
                    return UnderlineValues.None;
                case XmlUnderlineValue.Single:
                    return UnderlineValues.Single;
                case XmlUnderlineValue.Words:
                    return UnderlineValues.Words;
                case XmlUnderlineValue.Double:
                    return UnderlineValues.Double;
                case XmlUnderlineValue.Thick:
                    return UnderlineValues.Thick;
                case XmlUnderlineValue.Dotted:
                    return UnderlineValues.Dotted;
                case XmlUnderlineValue.DottedHeavy:
                    return UnderlineValues.DottedHeavy;
                case XmlUnderlineValue.Dash:
                    return UnderlineValues.Dash;
                case XmlUnderlineValue.DashLong:
                    return UnderlineValues.DashLong;
                case XmlUnderlineValue.DotDash:
                    return UnderlineValues.DotDash;
                case XmlUnderlineValue.DotDotDash:
                    return UnderlineValues.DotDotDash;
                default:
                    throw new ArgumentException(Resources.UnsupportedXmlUnderlineValueText, "xmlUnderline");
            }
        }

        public static JustificationValues ConvertFromDocumentJustificationValue(DocumentJustificationValue documentJustification)
        {
            // Four values are mapped, and any other makes GenerateParagraph throw while building
            // the justification.
            switch (documentJustification)
            {
                case DocumentJustificationValue.Left:
                    return JustificationValues.Left;
                case DocumentJustificationValue.Center:
                    return JustificationValues.Center;
                case DocumentJustificationValue.Right:
                    return JustificationValues.Right;
                case DocumentJustificationValue.Distribute:
                    return JustificationValues.Distribute;
                default:
                    throw new ArgumentException(Resources.UnsupportedDocumentJustificationValueText, "documentJustification");
            }
        }
    }
}
