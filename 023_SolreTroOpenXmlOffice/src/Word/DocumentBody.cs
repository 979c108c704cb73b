/*
 * Builds the body of a Word document by appending OpenXML elements to one Body, in the order the
 * public methods are called. Text, titles, bullets, figure captions, page breaks and section
 * breaks become paragraphs, mostly made by FormattingUtility with ParentWordDocBase passed along.
 * Tables come from a DocumentTable model whose rows and cells are sorted by number and whose
 * borders and alignments are mapped onto OpenXML enums. An unmapped border type or vertical
 * alignment makes the conversion throw. The figure counter is per-instance state, so caption
 * numbers rise across the whole body, and Body must be set, as GenerateNewBody does, before any
 * Append call.
 */
using System.Collections.Generic;
using System.Linq;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Wordprocessing;
using SolreTro.OpenXml.Properties;
using Body = DocumentFormat.OpenXml.Wordprocessing.Body;
using Paragraph = DocumentFormat.OpenXml.Wordprocessing.Paragraph;
using Run = DocumentFormat.OpenXml.Wordprocessing.Run;
using SectionProperties = DocumentFormat.OpenXml.Wordprocessing.SectionProperties;
using Text = DocumentFormat.OpenXml.Wordprocessing.Text;

namespace SolreTro.OpenXml.Office.Word
{
    /// <summary>
    /// Wraps one OpenXML Body; each call appends at the end, so the call order is the order of
    /// content in the document.
    /// </summary>
    public class DocumentBody
    {
        /// <summary>
        /// Caption prefix put before each figure number. Changing it affects only captions appended
        /// afterwards, because each caption copies the text when it is built.
        /// </summary>
        public string FigureText { get; set; } = Resources.DefaultFigureText;
        /// <summary>
        /// Starts at 0 and is only ever incremented, so caption numbers keep rising for the life of
        /// this instance and are never reset by sections or page breaks.
        /// </summary>
        private int figureCounter;

        /// <summary>
        /// Passed to every FormattingUtility paragraph call. GenerateNewBody leaves it null, so it
        /// has to be set by other code through the internal setter.
        /// </summary>
        public WordDocBase ParentWordDocBase { get; internal set; }
        internal Body Body { get; set; }

        /// <summary>
        /// Returns an instance holding a new empty Body. The figure counter starts at 0, FigureText
        /// keeps its default and ParentWordDocBase stays null.
        /// </summary>
        public static DocumentBody GenerateNewBody()
        {
            return new DocumentBody
            {
                Body = new Body()
            };
        }

        /// <summary>
        /// Builds a run colored 0000FF, pure blue as RGB hex, with a single underline. It is only
        /// returned, not appended; the caller has to place it, for instance through
        /// AppendParagraph. Preserve keeps leading and trailing spaces of the text in the output.
        /// </summary>
        public static Run CreateBlueUnderlinedRun(string text)
        {
            var run = new Run();
            var runProps = new RunProperties();
            runProps.Append(new Color { Val = "0000FF" });
            runProps.Append(new Underline { Val = UnderlineValues.Single });
            run.Append(runProps);
            run.Append(new Text(text) { Space = SpaceProcessingModeValues.Preserve });

            return run;
        }

        /// <summary>
        /// Appends one paragraph in the named style. When appendNewLine is true, BlankLine(1) then
        /// adds a single empty paragraph after it.
        /// </summary>
        public void AppendParagraphText(string text, bool appendNewLine, string definedStyleName)
        {
            Body.Append(FormattingUtility.GenerateParagraph(ParentWordDocBase, definedStyleName, text));

            if (appendNewLine)
            {
                BlankLine(1);
            }
        }

        /// <summary>
        /// Appends text as a run. When wrapInParagraph is false the run joins the last Paragraph
        /// child of the body. Because LastOrDefault skips other element types, a body of [Paragraph
        /// A, Table] puts the run into A, before the table. When no paragraph exists, or wrapping
        /// is requested, a new paragraph is created.
        /// </summary>
        public void AppendText(string text, bool appendNewLine, bool wrapInParagraph)
        {
            var run = FormattingUtility.GenerateRun(text);

            // The Break goes inside the same run after the text, so the next text starts on a new
            // line within the same paragraph rather than in a new paragraph.
            if (appendNewLine)
            {
                run.Append(new Break());
            }

            if (!wrapInParagraph)
            {
                // The type pattern yields false when LastOrDefault returns null, so an empty body
                // falls through to creating a new paragraph.
                if (Body.ChildElements.LastOrDefault(x => x is Paragraph) is Paragraph paragraph)
                {
                    paragraph.Append(run);
                    return;
                }
            }

            Body.Append(FormattingUtility.GenerateParagraph(ParentWordDocBase, run));
        }

        /// <summary>
        /// Uses indent 0 and left justification through the overload below.
        /// </summary>
        public void AppendIndentedParagraph(string text)
        {
            AppendIndentedParagraph(text, 0);
        }

        /// <summary>
        /// indentAmount is forwarded unchanged to FormattingUtility, which decides its unit; the
        /// paragraph is always left-justified.
        /// </summary>
        public void AppendIndentedParagraph(string text, int indentAmount)
        {
            var paragraph = FormattingUtility.GenerateParagraph(ParentWordDocBase, text, indentAmount, DocumentJustificationValue.Left);

            Body.Append(paragraph);
        }

        /// <summary>
        /// Only levels 1 to 9 get a style, named by appending the digit, so 3 gives "title3".
        /// Levels 0, 10 or negative leave the style name empty.
        /// </summary>
        public void AppendTitleText(string text, bool tableOfContents, int titleLevel)
        {
            var definedStyleName = string.Empty;

            if ((titleLevel > 0) && (titleLevel < 10))
            {
                definedStyleName = $"title{titleLevel}";
            }

            AppendTitleText(text, tableOfContents, definedStyleName);
        }

        /// <summary>
        /// tableOfContents is forwarded only as appendNewLine: true adds one blank paragraph after
        /// the title. Nothing in this method creates table-of-contents entries.
        /// </summary>
        public void AppendTitleText(string text, bool tableOfContents, string definedStyleName)
        {
            AppendParagraphText(text, tableOfContents, definedStyleName);
        }

        /// <summary>
        /// Appends a caption paragraph: a "Caption"-styled paragraph holding the prefix text and a
        /// SEQ Figure simple field. The field's cached result is the counter value, so with default
        /// text two calls show numbers 1 and 2. Word may recompute the number when fields are
        /// updated.
        /// </summary>
        public void AppendNextFigure()
        {
            var paragraph = FormattingUtility.GenerateParagraph(ParentWordDocBase);

            var figureParagraphProperties = new ParagraphProperties(new ParagraphStyleId { Val = "Caption" });

            var firstRefRun = new Run();
            // The trailing space separates the prefix from the number; Preserve stops that space
            // from being dropped.
            firstRefRun.Append(new Text { Space = SpaceProcessingModeValues.Preserve, Text = $"{FigureText} " });

            // Every caption uses the same sequence name "Figure", so Word counts them as one
            // series. The ARABIC switch formats the number as plain digits.
            var fieldCode = new SimpleField { Instruction = @" SEQ Figure \* ARABIC " };

            var fieldCodeRun = new Run();
            var fieldCodeRunProps = new RunProperties();
            // NoProof keeps spelling and grammar checks off the number.
            fieldCodeRunProps.Append(new NoProof());

            // Incremented before it is written, so the first caption reads 1, not 0.
            figureCounter++;

            fieldCodeRun.Append(fieldCodeRunProps);
            fieldCodeRun.Append(new Text { Text = $"{figureCounter}" });


            fieldCode.Append(fieldCodeRun);

            // Properties go in before the runs and field because the schema expects paragraph
            // properties first among a paragraph's children.
            paragraph.Append(figureParagraphProperties);
            paragraph.Append(firstRefRun);
            paragraph.Append(fieldCode);

            Body.Append(paragraph);
        }

        /// <summary>
        /// FormattingUtility makes the list-formatted paragraph; the text run is added after it so
        /// list properties stay ahead of the content.
        /// </summary>
        public void AppendBulletPoint(string text)
        {
            var paragraph = FormattingUtility.CreateBulletedListParagraphElement(ParentWordDocBase);

            paragraph.Append(FormattingUtility.GenerateRun(text));

            Body.Append(paragraph);
        }

        /// <summary>
        /// Elements are appended in the collection's enumeration order. The SDK rejects an element
        /// that already has a parent, so each element must be detached.
        /// </summary>
        public void AppendMultipleChildElements(ICollection<OpenXmlElement> elementCollection)
        {
            Body.Append(elementCollection);
        }

        /// <summary>
        /// A null or empty collection returns without appending, so no empty paragraph is created.
        /// Runs are added in enumeration order into one new paragraph.
        /// </summary>
        public void AppendParagraph(ICollection<Run> runs)
        {
            if (runs == null || !runs.Any()) { return; }

            var paragraph = FormattingUtility.GenerateParagraph(ParentWordDocBase);
            foreach (var run in runs)
            {
                paragraph.Append(run);
            }

            Body.Append(paragraph);
        }

        public void AppendSection(SectionProperties section)
        {
            if (section == null)
            {
                throw new System.ArgumentNullException(nameof(section));
            }

            // Section properties end a section at this point in the body. Content appended
            // afterwards belongs to the next section. The body takes them only as its last child,
            // so they are carried by an empty paragraph, which ends the section here.
            Body.Append(new Paragraph(new ParagraphProperties(section)));
        }

        /// <summary>
        /// A non-empty TableTitle becomes a centered paragraph placed just before the table. A null
        /// or empty title adds nothing. A null table throws before anything is appended.
        /// </summary>
        public void AppendTable(DocumentTable documentTable)
        {
            if (documentTable == null)
            {
                throw new System.ArgumentNullException(nameof(documentTable));
            }

            if (!string.IsNullOrEmpty(documentTable.TableTitle))
            {
                var titleParagraph = FormattingUtility.GenerateParagraph(ParentWordDocBase, documentTable.TableTitle, 0, DocumentJustificationValue.Center);

                Body.Append(titleParagraph);
            }

            Body.Append(ConvertDocumentTable(documentTable));
        }

        /// <summary>
        /// The page break sits in a run inside its own paragraph, which is appended like any other
        /// paragraph.
        /// </summary>
        public void PageBreak()
        {
            Body.Append(
                FormattingUtility.GenerateParagraph(ParentWordDocBase, new Run(new Break { Type = BreakValues.Page })));
        }

        /// <summary>
        /// One empty string per requested line is handed to GenerateParagraphs. A count of 0 or
        /// less leaves the list empty.
        /// </summary>
        public void BlankLine(int numberOfBlankLines)
        {
            var blankLines = new List<string>();

            for (var i = 0; i < numberOfBlankLines; i++)
            {
                blankLines.Add(string.Empty);
            }

            Body.Append(FormattingUtility.GenerateParagraphs(ParentWordDocBase, blankLines));
        }

        /// <summary>
        /// Formats only R, G and B as two uppercase hex digits each, dropping alpha.
        /// Color.FromArgb(255, 128, 0) gives "FF8000". Invariant culture keeps the format
        /// independent of the thread's culture.
        /// </summary>
        private static string HexConverter(System.Drawing.Color color)
        {
            return $"{color.R.ToString("X2", System.Globalization.CultureInfo.InvariantCulture)}{color.G.ToString("X2", System.Globalization.CultureInfo.InvariantCulture)}{color.B.ToString("X2", System.Globalization.CultureInfo.InvariantCulture)}";
        }

        /// <summary>
        /// Returns empty TableProperties for a null input. Otherwise each border is set only when
        /// the model provides it. Size is written as OOXML border width in eighths of a point, so 4
        /// means half a point.
        /// </summary>
        private static TableProperties ConvertDocumentTableProperties(DocumentTableBorders documentTableProperties)
        {
            var tableProperties = new TableProperties();

            if (documentTableProperties == null)
                return tableProperties;

            // Created before any check, so a model with all six borders null still yields an empty
            // borders element.
            tableProperties.TableBorders = new TableBorders();

            if (documentTableProperties.TopBorder != null)
            {
                tableProperties.TableBorders.TopBorder = new TopBorder
                {
                    Val = new EnumValue<BorderValues>(ConvertFromDocumentTableBorderType(documentTableProperties.TopBorder.DocumentTableBorderType)),
                    Size = System.Convert.ToUInt32(documentTableProperties.TopBorder.Size),
                    Color = HexConverter(documentTableProperties.TopBorder.Color)
                };
            }

            if (documentTableProperties.BottomBorder != null)
            {
                tableProperties.TableBorders.BottomBorder = new BottomBorder
                {
                    Val = new EnumValue<BorderValues>(ConvertFromDocumentTableBorderType(documentTableProperties.BottomBorder.DocumentTableBorderType)),
                    Size = System.Convert.ToUInt32(documentTableProperties.BottomBorder.Size),
                    Color = HexConverter(documentTableProperties.BottomBorder.Color)
                };
            }

            if (documentTableProperties.LeftBorder != null)
            {
                tableProperties.TableBorders.LeftBorder = new LeftBorder()
                {
                    Val = new EnumValue<BorderValues>(ConvertFromDocumentTableBorderType(documentTableProperties.LeftBorder.DocumentTableBorderType)),
                    Size = System.Convert.ToUInt32(documentTableProperties.LeftBorder.Size),
                    Color = HexConverter(documentTableProperties.LeftBorder.Color)
                };
            }

            if (documentTableProperties.RightBorder != null)
            {
                tableProperties.TableBorders.RightBorder = new RightBorder
                {
                    Val = new EnumValue<BorderValues>(ConvertFromDocumentTableBorderType(documentTableProperties.RightBorder.DocumentTableBorderType)),
                    Size = System.Convert.ToUInt32(documentTableProperties.RightBorder.Size),
                    Color = HexConverter(documentTableProperties.RightBorder.Color)
                };
            }

            if (documentTableProperties.InsideHorizontalBorder != null)
            {
                tableProperties.TableBorders.InsideHorizontalBorder = new InsideHorizontalBorder
                {
                    Val = new EnumValue<BorderValues>(ConvertFromDocumentTableBorderType(documentTableProperties.InsideHorizontalBorder.DocumentTableBorderType)),
                    Size = System.Convert.ToUInt32(documentTableProperties.InsideHorizontalBorder.Size),
                    Color = HexConverter(documentTableProperties.InsideHorizontalBorder.Color)
                };
            }

            if (documentTableProperties.InsideVerticalBorder != null)
            {
                tableProperties.TableBorders.InsideVerticalBorder = new InsideVerticalBorder
                {
                    Val = new EnumValue<BorderValues>(ConvertFromDocumentTableBorderType(documentTableProperties.InsideVerticalBorder.DocumentTableBorderType)),
                    Size = System.Convert.ToUInt32(documentTableProperties.InsideVerticalBorder.Size),
                    Color = HexConverter(documentTableProperties.InsideVerticalBorder.Color)
                };
            }

            return tableProperties;
        }

        /// <summary>
        /// Properties are appended first so they are the table's first child, ahead of the rows.
        /// Rows are sorted by RowNumber with a stable sort, so equal numbers keep their input
        /// order.
        /// </summary>
        private Table ConvertDocumentTable(DocumentTable documentTable)
        {
            var table = new Table();

            if (documentTable.DocumentTableBorders != null)
            {
                table.AppendChild(ConvertDocumentTableProperties(documentTable.DocumentTableBorders));
            }

            foreach (var row in documentTable.DocumentTableRows.OrderBy(o => o.RowNumber))
            {
                table.Append(ConvertDocumentTableRow(row));
            }

            // TableHeader makes Word repeat the first row at the top of each page the table spans.
            // CantSplit keeps that row from breaking across pages.
            if (documentTable.TableHeaderRow)
            {
                var firstRow = table.GetFirstChild<TableRow>();

                // Properties are set only when the first row has none. Rows built by
                // ConvertDocumentTableRow carry no row properties, so this holds for rows made
                // here.
                if (firstRow.TableRowProperties == null)
                {
                    firstRow.TableRowProperties = new TableRowProperties(
                        new CantSplit { Val = OnOffOnlyValues.On },
                        new TableHeader { Val = OnOffOnlyValues.On });
                }
            }

            return table;
        }

        /// <summary>
        /// Cells are sorted by ColumnNumber with a stable sort, so cells sharing a number keep
        /// their input order.
        /// </summary>
        private TableRow ConvertDocumentTableRow(DocumentTableRow documentTableRow)
        {
            var tableRow = new TableRow();

            foreach (var cell in documentTableRow.DocumentTableCells.OrderBy(o => o.ColumnNumber))
            {
                tableRow.Append(ConvertDocumentTableCell(cell));
            }

            return tableRow;
        }

        private TableCell ConvertDocumentTableCell(DocumentTableCell documentTableCell)
        {
            var tableCell = new TableCell();
            // Width is in Dxa, twentieths of a point, so 1440 is one inch. An unmapped vertical
            // alignment throws here and aborts the whole table.
            tableCell.Append(new TableCellProperties(
                new TableCellWidth
                {
                    Type = TableWidthUnitValues.Dxa,
                    Width = documentTableCell.Width.ToString(System.Globalization.CultureInfo.InvariantCulture)
                },
                new TableCellVerticalAlignment
                {
                    Val = ConvertFromDocumentTableVerticalAlignmentValue(documentTableCell.DocumentTableVerticalAlignmentValue)
                }));

            var paragraph = FormattingUtility.GenerateParagraph(ParentWordDocBase, new Run(new Text(documentTableCell.Text)));

            // PrependChild puts the justification properties ahead of the text run, where the
            // schema requires paragraph properties to be.
            paragraph.PrependChild(new ParagraphProperties(GetJustification(documentTableCell.DocumentJustificationValue)));

            tableCell.Append(paragraph);

            return tableCell;
        }

        /// <summary>
        /// Justify maps to Both, the OOXML name for text aligned on both margins. Left and any
        /// unlisted value fall back to Left, so this never throws.
        /// </summary>
        private Justification GetJustification(DocumentJustificationValue documentJustificationValue)
        {
            JustificationValues justificationValues;
            switch (documentJustificationValue)
            {
                case DocumentJustificationValue.Right:
                    justificationValues = JustificationValues.Right;
                    break;
                case DocumentJustificationValue.Center:
                    justificationValues = JustificationValues.Center;
                    break;
                case DocumentJustificationValue.Distribute:
                    justificationValues = JustificationValues.Distribute;
                    break;
                case DocumentJustificationValue.Justify:
                    justificationValues = JustificationValues.Both;
                    break;
                case DocumentJustificationValue.Left:
                default:
                    justificationValues = JustificationValues.Left;
                    break;
            }

            return new Justification { Val = justificationValues };
        }

        /// <summary>
        /// Each model value maps to the same-named BorderValues member. Any other value throws
        /// ArgumentException with the resource message, which propagates out of AppendTable.
        /// </summary>
        public static BorderValues ConvertFromDocumentTableBorderType(DocumentTableBorderType documentTableBorder)
        {
            switch (documentTableBorder)
            {
                case DocumentTableBorderType.Nil:
                    return BorderValues.Nil;
                case DocumentTableBorderType.None:
                    return BorderValues.None;
                case DocumentTableBorderType.Single:
                    return BorderValues.Single;
                case DocumentTableBorderType.Thick:
                    return BorderValues.Thick;
                case DocumentTableBorderType.Double:
                    return BorderValues.Double;
                case DocumentTableBorderType.Dotted:
                    return BorderValues.Dotted;
                case DocumentTableBorderType.Dashed:
                    return BorderValues.Dashed;
                case DocumentTableBorderType.DotDash:
                    return BorderValues.DotDash;
                case DocumentTableBorderType.DotDotDash:
                    return BorderValues.DotDotDash;
                case DocumentTableBorderType.Triple:
                    return BorderValues.Triple;
                case DocumentTableBorderType.ThinThickSmallGap:
                    return BorderValues.ThinThickSmallGap;
                case DocumentTableBorderType.ThickThinSmallGap:
                    return BorderValues.ThickThinSmallGap;
                case DocumentTableBorderType.ThinThickThinSmallGap:
                    return BorderValues.ThinThickThinSmallGap;
                case DocumentTableBorderType.ThinThickMediumGap:
                    return BorderValues.ThinThickMediumGap;
                case DocumentTableBorderType.ThickThinMediumGap:
                    return BorderValues.ThickThinMediumGap;
                case DocumentTableBorderType.ThinThickThinMediumGap:
                    return BorderValues.ThinThickThinMediumGap;
                case DocumentTableBorderType.ThinThickLargeGap:
                    return BorderValues.ThinThickLargeGap;
                case DocumentTableBorderType.ThickThinLargeGap:
                    return BorderValues.ThickThinLargeGap;
                case DocumentTableBorderType.ThinThickThinLargeGap:
                    return BorderValues.ThinThickThinLargeGap;
                case DocumentTableBorderType.Wave:
                    return BorderValues.Wave;
                case DocumentTableBorderType.DoubleWave:
                    return BorderValues.DoubleWave;
                case DocumentTableBorderType.DashSmallGap:
                    return BorderValues.DashSmallGap;
                case DocumentTableBorderType.DashDotStroked:
                    return BorderValues.DashDotStroked;
                case DocumentTableBorderType.Outset:
                    return BorderValues.Outset;
                case DocumentTableBorderType.Inset:
                    return BorderValues.Inset;
                default:
                    throw new System.ArgumentException(Resources.UnsupportedDocumentTableBorderTypeText, nameof(documentTableBorder));
            }
        }

        /// <summary>
        /// Only Top, Center and Bottom are supported. Any other value throws ArgumentException, so
        /// a cell with another value stops AppendTable before the table is appended.
        /// </summary>
        public static TableVerticalAlignmentValues ConvertFromDocumentTableVerticalAlignmentValue(DocumentTableVerticalAlignmentValue documentVerticalAlignment)
        {
            switch (documentVerticalAlignment)
            {
                case DocumentTableVerticalAlignmentValue.Top:
                    return TableVerticalAlignmentValues.Top;
                case DocumentTableVerticalAlignmentValue.Center:
                    return TableVerticalAlignmentValues.Center;
                case DocumentTableVerticalAlignmentValue.Bottom:
                    return TableVerticalAlignmentValues.Bottom;
                default:
                    throw new System.ArgumentException(Resources.UnsupportedDocumentTableVerticalAlignmentValueText, nameof(documentVerticalAlignment));
            }
        }
    }
}
