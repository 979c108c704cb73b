// Stand-in for Telerik UI for WPF's document model: plain text, HTML and RTF format providers (text and paragraphs; RTF also keeps citation fields).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using Telerik.Windows.Documents.Model;

namespace Telerik.Windows.Documents.FormatProviders.Txt
{
    public class TxtFormatProvider : DocumentFormatProviderBase
    {
        public override string Name => "TxtFormatProvider";

        public override string FilesDescription => "Text Files";

        public override IEnumerable<string> SupportedExtensions => new[] { ".txt" };

        public override bool CanImport => true;

        public override bool CanExport => true;

        public override RadDocument Import(Stream input)
        {
            using (StreamReader reader = new StreamReader(input, Encoding.UTF8, true))
            {
                return this.Import(reader.ReadToEnd());
            }
        }

        /// <summary>One paragraph a line.</summary>
        public RadDocument Import(string text)
        {
            RadDocument document = new RadDocument();
            Section section = new Section();
            document.Sections.Add(section);
            foreach (string line in (text ?? string.Empty).Replace("\r\n", "\n").Split('\n'))
            {
                Paragraph paragraph = new Paragraph();
                if (line.Length > 0)
                {
                    paragraph.Inlines.Add(new Span(line));
                }

                section.Blocks.Add(paragraph);
            }

            return document;
        }

        public override void Export(RadDocument document, Stream output)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(this.Export(document));
            output.Write(bytes, 0, bytes.Length);
        }

        public string Export(RadDocument document)
        {
            return string.Join("\r\n", document.EnumerateChildrenOfType<Paragraph>().Select(paragraph => paragraph.GetText()));
        }
    }
}

namespace Telerik.Windows.Documents.FormatProviders.Html
{
    public class HtmlFormatProvider : DocumentFormatProviderBase
    {
        public override string Name => "HtmlFormatProvider";

        public override string FilesDescription => "HTML Documents";

        public override IEnumerable<string> SupportedExtensions => new[] { ".html", ".htm" };

        public override bool CanImport => true;

        public override bool CanExport => true;

        public override RadDocument Import(Stream input)
        {
            using (StreamReader reader = new StreamReader(input, Encoding.UTF8, true))
            {
                return this.Import(reader.ReadToEnd());
            }
        }

        /// <summary>Each p, div, li or heading element's text is a paragraph; tags are dropped.</summary>
        public RadDocument Import(string html)
        {
            // Only text survives here: tags are removed, and each br or closing p, div, li,
            // heading or tr tag becomes a line break, so bold, italic, links, lists and tables are
            // lost. Telerik's HtmlFormatProvider instead imports that formatting and structure
            // into the document.
            string body = Regex.Replace(html ?? string.Empty, @"(?is)<(script|style|head)[^>]*>.*?</\1>", string.Empty);
            body = Regex.Replace(body, @"(?i)<br\s*/?>|</(p|div|li|h[1-6]|tr)>", "\n");
            body = Regex.Replace(body, "<[^>]+>", string.Empty);
            RadDocument document = new RadDocument();
            Section section = new Section();
            document.Sections.Add(section);
            foreach (string line in WebUtility.HtmlDecode(body).Replace("\r\n", "\n").Split('\n').Select(line => line.Trim()).Where(line => line.Length > 0))
            {
                Paragraph paragraph = new Paragraph();
                paragraph.Inlines.Add(new Span(line));
                section.Blocks.Add(paragraph);
            }

            if (section.Blocks.Count == 0)
            {
                section.Blocks.Add(new Paragraph());
            }

            return document;
        }

        public override void Export(RadDocument document, Stream output)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(this.Export(document));
            output.Write(bytes, 0, bytes.Length);
        }

        public string Export(RadDocument document)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("<!DOCTYPE html>\r\n<html><head><meta charset=\"utf-8\" /></head><body>\r\n");
            foreach (Paragraph paragraph in document.EnumerateChildrenOfType<Paragraph>())
            {
                builder.Append("<p>");
                // Only Span inlines are written, and their only formatting is bold as b and italic
                // as i; images, fields and any other inline are left out. Telerik's
                // HtmlFormatProvider exports much more of the document's formatting and content.
                foreach (Span span in paragraph.Inlines.OfType<Span>())
                {
                    string text = WebUtility.HtmlEncode(span.Text);
                    if (span.FontWeight == System.Windows.FontWeights.Bold)
                    {
                        text = "<b>" + text + "</b>";
                    }

                    if (span.FontStyle == System.Windows.FontStyles.Italic)
                    {
                        text = "<i>" + text + "</i>";
                    }

                    builder.Append(text);
                }

                builder.Append("</p>\r\n");
            }

            builder.Append("</body></html>\r\n");
            return builder.ToString();
        }
    }
}

namespace Telerik.Windows.Documents.FormatProviders.Rtf
{
    public class RtfFormatProvider : DocumentFormatProviderBase
    {
        public override string Name => "RtfFormatProvider";

        public override string FilesDescription => "Rich Text Format";

        public override IEnumerable<string> SupportedExtensions => new[] { ".rtf" };

        public override bool CanImport => true;

        public override bool CanExport => true;

        public override RadDocument Import(Stream input)
        {
            using (StreamReader reader = new StreamReader(input, Encoding.Default, true))
            {
                return this.Import(reader.ReadToEnd());
            }
        }

        /// <summary>
        /// Reads the text, one paragraph per \par, with bold and italic; a field whose instruction is
        /// CITATION becomes a citation field with its result text.
        /// </summary>
        public RadDocument Import(string rtf)
        {
            RadDocument document = new RadDocument();
            Section section = new Section();
            document.Sections.Add(section);
            Paragraph paragraph = new Paragraph();
            section.Blocks.Add(paragraph);
            RtfReader reader = new RtfReader(rtf ?? string.Empty);
            reader.Read(document, section, paragraph);
            return document;
        }

        public override void Export(RadDocument document, Stream output)
        {
            byte[] bytes = Encoding.ASCII.GetBytes(this.Export(document));
            output.Write(bytes, 0, bytes.Length);
        }

        public string Export(RadDocument document)
        {
            StringBuilder builder = new StringBuilder();
            // A single Arial font entry is written with no colour table, and each paragraph holds
            // only plain, bold or italic spans and citation fields; other inlines and formatting
            // are omitted. Telerik's RtfFormatProvider writes the document's fonts, colours and
            // wider formatting.
            builder.Append(@"{\rtf1\ansi\deff0{\fonttbl{\f0 Arial;}}").Append("\r\n");
            foreach (Paragraph paragraph in document.EnumerateChildrenOfType<Paragraph>())
            {
                foreach (Inline inline in paragraph.Inlines)
                {
                    switch (inline)
                    {
                        case FieldRangeStart fieldStart when fieldStart.Field is CitationField citation:
                            builder.Append(@"{\field{\*\fldinst CITATION ").Append(Escape(citation.SourceName)).Append(@" }{\fldrslt ");
                            break;
                        case FieldRangeEnd fieldEnd when fieldEnd.Start?.Field is CitationField:
                            builder.Append("}}");
                            break;
                        case Span span:
                            bool bold = span.FontWeight == System.Windows.FontWeights.Bold;
                            bool italic = span.FontStyle == System.Windows.FontStyles.Italic;
                            builder.Append('{');
                            if (bold)
                            {
                                builder.Append(@"\b ");
                            }

                            if (italic)
                            {
                                builder.Append(@"\i ");
                            }

                            builder.Append(Escape(span.Text)).Append('}');
                            break;
                    }
                }

                builder.Append(@"\par").Append("\r\n");
            }

            builder.Append('}');
            return builder.ToString();
        }

        private static string Escape(string text)
        {
            StringBuilder builder = new StringBuilder();
            foreach (char character in text ?? string.Empty)
            {
                if (character == '\\' || character == '{' || character == '}')
                {
                    builder.Append('\\').Append(character);
                }
                else if (character > 127)
                {
                    builder.Append(@"\u").Append((short)character).Append('?');
                }
                else
                {
                    builder.Append(character);
                }
            }

            return builder.ToString();
        }

        private sealed class RtfReader
        {
            private readonly string rtf;
            private int index;

            internal RtfReader(string rtf)
            {
                this.rtf = rtf;
            }

            internal void Read(RadDocument document, Section section, Paragraph first)
            {
                Paragraph paragraph = first;
                Stack<(bool Bold, bool Italic, bool Skip, string Destination)> states = new Stack<(bool, bool, bool, string)>();
                (bool Bold, bool Italic, bool Skip, string Destination) state = (false, false, false, null);
                StringBuilder text = new StringBuilder();
                StringBuilder instruction = new StringBuilder();
                FieldRangeStart openField = null;
                int fieldDepth = -1;

                void Flush()
                {
                    if (text.Length == 0)
                    {
                        return;
                    }

                    Span span = new Span(text.ToString());
                    if (state.Bold)
                    {
                        span.FontWeight = System.Windows.FontWeights.Bold;
                    }

                    if (state.Italic)
                    {
                        span.FontStyle = System.Windows.FontStyles.Italic;
                    }

                    paragraph.Inlines.Add(span);
                    text.Clear();
                }

                while (this.index < this.rtf.Length)
                {
                    char character = this.rtf[this.index++];
                    if (character == '{')
                    {
                        Flush();
                        states.Push(state);
                        continue;
                    }

                    if (character == '}')
                    {
                        Flush();
                        if (state.Destination == "fldinst")
                        {
                            Match match = Regex.Match(instruction.ToString().Trim(), @"^CITATION\s+(\S+)", RegexOptions.IgnoreCase);
                            if (match.Success)
                            {
                                openField = new FieldRangeStart { Field = new CitationField { SourceName = match.Groups[1].Value } };
                                paragraph.Inlines.Add(openField);
                                fieldDepth = states.Count - 1;
                            }

                            instruction.Clear();
                        }

                        state = states.Count > 0 ? states.Pop() : (false, false, false, null);
                        if (openField != null && states.Count == fieldDepth - 1)
                        {
                            FieldRangeEnd end = new FieldRangeEnd();
                            end.PairWithStart(openField);
                            paragraph.Inlines.Add(end);
                            openField = null;
                            fieldDepth = -1;
                        }

                        continue;
                    }

                    if (character == '\\')
                    {
                        this.ReadControl(ref state, text, ref paragraph, section, Flush);
                        continue;
                    }

                    if (character == '\r' || character == '\n' || state.Skip)
                    {
                        continue;
                    }

                    if (state.Destination == "fldinst")
                    {
                        instruction.Append(character);
                    }
                    else
                    {
                        text.Append(character);
                    }
                }

                Flush();
            }

            private void ReadControl(ref (bool Bold, bool Italic, bool Skip, string Destination) state, StringBuilder text, ref Paragraph paragraph, Section section, Action flush)
            {
                if (this.index >= this.rtf.Length)
                {
                    return;
                }

                char next = this.rtf[this.index];
                if (next == '\\' || next == '{' || next == '}')
                {
                    this.index++;
                    if (!state.Skip)
                    {
                        text.Append(next);
                    }

                    return;
                }

                if (next == '*')
                {
                    this.index++;
                    return;
                }

                if (next == '\'')
                {
                    this.index++;
                    string hex = this.rtf.Substring(this.index, Math.Min(2, this.rtf.Length - this.index));
                    this.index += hex.Length;
                    if (!state.Skip)
                    {
                        text.Append(Encoding.Default.GetString(new[] { Convert.ToByte(hex, 16) }));
                    }

                    return;
                }

                Match match = Regex.Match(this.rtf.Substring(this.index), @"^([a-zA-Z]+)(-?\d+)? ?");
                if (!match.Success)
                {
                    this.index++;
                    return;
                }

                this.index += match.Length;
                string word = match.Groups[1].Value;
                string parameter = match.Groups[2].Value;
                switch (word)
                {
                    case "par":
                        flush();
                        Paragraph newParagraph = new Paragraph();
                        section.Blocks.Add(newParagraph);
                        paragraph = newParagraph;
                        break;
                    case "tab":
                        text.Append('\t');
                        break;
                    case "b":
                        flush();
                        state.Bold = parameter != "0";
                        break;
                    case "i":
                        flush();
                        state.Italic = parameter != "0";
                        break;
                    case "u" when parameter.Length > 0:
                        text.Append((char)(short)int.Parse(parameter));
                        if (this.index < this.rtf.Length && this.rtf[this.index] == '?')
                        {
                            this.index++;
                        }

                        break;
                    case "fldinst":
                        state.Destination = "fldinst";
                        break;
                    case "fonttbl":
                    case "colortbl":
                    case "stylesheet":
                    case "info":
                        state.Skip = true;
                        break;
                }
            }
        }
    }
}
