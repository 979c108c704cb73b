// Stand-in for Telerik UI for WPF's document model: the .docx format provider, handing the file work to DocumentFormat.OpenXml
// (paragraphs with their style and runs of text with bold, italic, underline, colour and size; tables of such paragraphs).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using Telerik.Windows.Documents.Model;
using Telerik.Windows.Documents.UI.TextDecorations.DecorationProviders;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace Telerik.Windows.Documents.FormatProviders.OpenXml.Docx
{
    public class DocxFormatProvider : DocumentFormatProviderBase
    {
        public override string Name => "DocxFormatProvider";

        public override string FilesDescription => "Word Documents";

        public override IEnumerable<string> SupportedExtensions => new[] { ".docx" };

        public override bool CanImport => true;

        public override bool CanExport => true;

        public override RadDocument Import(Stream input)
        {
            using (MemoryStream copy = new MemoryStream())
            {
                input.CopyTo(copy);
                copy.Position = 0;
                using (WordprocessingDocument word = WordprocessingDocument.Open(copy, false))
                {
                    RadDocument document = new RadDocument();
                    Section section = new Section();
                    document.Sections.Add(section);
                    W.Body body = word.MainDocumentPart?.Document?.Body;
                    if (body != null)
                    {
                        foreach (OpenXmlElement element in body.Elements())
                        {
                            Block block = ReadBlock(element);
                            if (block != null)
                            {
                                section.Blocks.Add(block);
                            }
                        }
                    }

                    if (section.Blocks.Count == 0)
                    {
                        section.Blocks.Add(new Paragraph());
                    }

                    return document;
                }
            }
        }

        public override void Export(RadDocument document, Stream output)
        {
            using (MemoryStream buffer = new MemoryStream())
            {
                using (WordprocessingDocument word = WordprocessingDocument.Create(buffer, WordprocessingDocumentType.Document))
                {
                    MainDocumentPart main = word.AddMainDocumentPart();
                    W.Body body = new W.Body();
                    // Export writes every section's blocks into one body with no section
                    // properties, so page size, margins and section breaks are not written;
                    // Telerik's DocxFormatProvider keeps each section with its page setup.
                    foreach (Section section in document.Sections)
                    {
                        foreach (Block block in section.Blocks)
                        {
                            OpenXmlElement element = WriteBlock(block);
                            if (element != null)
                            {
                                body.Append(element);
                            }
                        }
                    }

                    main.Document = new W.Document(body);
                    main.Document.Save();
                }

                buffer.Position = 0;
                buffer.CopyTo(output);
            }
        }

        private static Block ReadBlock(OpenXmlElement element)
        {
            if (element is W.Paragraph wordParagraph)
            {
                Paragraph paragraph = new Paragraph();
                string styleId = wordParagraph.ParagraphProperties?.ParagraphStyleId?.Val?.Value;
                if (!string.IsNullOrEmpty(styleId))
                {
                    paragraph.StyleName = styleId;
                }

                // This stub keeps from each run only bold, italic, underline (any kind read as a
                // single line), colour and size, and from the paragraph only its style id;
                // Telerik's provider also keeps fonts, highlighting, alignment, spacing and
                // similar formatting.
                foreach (W.Run run in wordParagraph.Descendants<W.Run>())
                {
                    string text = string.Concat(run.Elements().Select(child => child is W.Text t ? t.Text : child is W.TabChar ? "\t" : child is W.Break ? "\n" : string.Empty));
                    if (text.Length == 0)
                    {
                        continue;
                    }

                    Span span = new Span(text);
                    W.RunProperties properties = run.RunProperties;
                    if (properties?.Bold != null)
                    {
                        span.FontWeight = FontWeights.Bold;
                    }

                    if (properties?.Italic != null)
                    {
                        span.FontStyle = FontStyles.Italic;
                    }

                    if (properties?.Underline != null && properties.Underline.Val?.Value != W.UnderlineValues.None)
                    {
                        span.UnderlineDecoration = UnderlineTypes.Line;
                    }

                    string color = properties?.Color?.Val?.Value;
                    if (!string.IsNullOrEmpty(color) && color.Length == 6 && int.TryParse(color, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out int rgb))
                    {
                        span.ForeColor = System.Windows.Media.Color.FromRgb((byte)(rgb >> 16), (byte)(rgb >> 8), (byte)rgb);
                    }

                    string size = properties?.FontSize?.Val?.Value;
                    if (!string.IsNullOrEmpty(size) && double.TryParse(size, NumberStyles.Float, CultureInfo.InvariantCulture, out double halfPoints))
                    {
                        span.FontSize = Unit.PointToDip(halfPoints / 2);
                    }

                    paragraph.Inlines.Add(span);
                }

                return paragraph;
            }

            if (element is W.Table wordTable)
            {
                Table table = new Table();
                foreach (W.TableRow wordRow in wordTable.Elements<W.TableRow>())
                {
                    TableRow row = new TableRow();
                    foreach (W.TableCell wordCell in wordRow.Elements<W.TableCell>())
                    {
                        TableCell cell = new TableCell();
                        foreach (OpenXmlElement cellElement in wordCell.Elements())
                        {
                            Block block = ReadBlock(cellElement);
                            if (block != null)
                            {
                                cell.Blocks.Add(block);
                            }
                        }

                        row.Cells.Add(cell);
                    }

                    table.Rows.Add(row);
                }

                return table;
            }

            // Body elements other than paragraphs and tables are dropped here, and all content
            // lands in one section; Telerik's provider also reads images, lists, fields, headers,
            // footers and section breaks.
            return null;
        }

        private static OpenXmlElement WriteBlock(Block block)
        {
            if (block is Paragraph paragraph)
            {
                W.Paragraph wordParagraph = new W.Paragraph();
                if (!string.IsNullOrEmpty(paragraph.StyleName))
                {
                    wordParagraph.Append(new W.ParagraphProperties(new W.ParagraphStyleId { Val = paragraph.StyleName }));
                }

                foreach (Span span in paragraph.Inlines.OfType<Span>().Where(span => span.Text.Length > 0))
                {
                    W.RunProperties properties = new W.RunProperties();
                    if (span.FontWeight == FontWeights.Bold)
                    {
                        properties.Append(new W.Bold());
                    }

                    if (span.FontStyle == FontStyles.Italic)
                    {
                        properties.Append(new W.Italic());
                    }

                    if (span.UnderlineDecoration != null && !(span.UnderlineDecoration is NoneLineDecoration))
                    {
                        properties.Append(new W.Underline { Val = W.UnderlineValues.Single });
                    }

                    System.Windows.Media.Color color = span.ForeColor;
                    if (color != Colors.Black)
                    {
                        properties.Append(new W.Color { Val = string.Format(CultureInfo.InvariantCulture, "{0:X2}{1:X2}{2:X2}", color.R, color.G, color.B) });
                    }

                    properties.Append(new W.FontSize { Val = Math.Round(Unit.DipToPoint(span.FontSize) * 2).ToString(CultureInfo.InvariantCulture) });
                    W.Run run = new W.Run(properties);
                    string[] lines = span.Text.Split('\n');
                    for (int lineIndex = 0; lineIndex < lines.Length; lineIndex++)
                    {
                        if (lineIndex > 0)
                        {
                            run.Append(new W.Break());
                        }

                        run.Append(new W.Text(lines[lineIndex]) { Space = SpaceProcessingModeValues.Preserve });
                    }

                    wordParagraph.Append(run);
                }

                return wordParagraph;
            }

            if (block is Table table)
            {
                W.Table wordTable = new W.Table();
                foreach (TableRow row in table.Rows)
                {
                    W.TableRow wordRow = new W.TableRow();
                    foreach (TableCell cell in row.Cells)
                    {
                        W.TableCell wordCell = new W.TableCell();
                        foreach (Block cellBlock in cell.Blocks)
                        {
                            OpenXmlElement element = WriteBlock(cellBlock);
                            if (element != null)
                            {
                                wordCell.Append(element);
                            }
                        }

                        if (!wordCell.Elements<W.Paragraph>().Any())
                        {
                            wordCell.Append(new W.Paragraph());
                        }

                        wordRow.Append(wordCell);
                    }

                    wordTable.Append(wordRow);
                }

                return wordTable;
            }

            return null;
        }
    }
}
