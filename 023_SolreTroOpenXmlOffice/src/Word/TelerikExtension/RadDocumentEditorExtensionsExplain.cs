/*
 * Turns a document into an indented plain-text outline. The editor's document is exported to XAML
 * and parsed with LINQ to XML. Every element whose local name is Section is then walked in
 * document order. Each direct Paragraph child is described by its list id, right indent and flow
 * direction, then by its spans, citation field starts and format-only range markers in element
 * order. Wording comes from localized resource format strings, and lookup tables turn known style
 * names, color codes and citation display modes into readable text. Input that is blank, not
 * well-formed XML, has no sections, or has no paragraph with a describable child yields an empty
 * string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using SolreTro.OpenXml.Properties;
using Telerik.Windows.Documents;
using Telerik.Windows.Documents.FormatProviders.Xaml;
using Telerik.Windows.Documents.Model;

namespace SolreTro.OpenXml.Office.Word.TelerikExtension
{
    public static class RadDocumentEditorExtensionsExplain
    {
        /// <summary>
        /// Element names are compared against LocalName with case-sensitive ordinal comparison. The
        /// XAML namespace is therefore ignored, but the casing must match exactly.
        /// </summary>
        private const string SectionElementName = "Section";
        private const string ParagraphElementName = "Paragraph";
        private const string SpanElementName = "Span";
        private const string CitationFieldElementName = "CitationField";
        private const string FieldRangeStartElementName = "FieldRangeStart";
        private const string FormatOnlyRangeStartElementName = "FormatOnlyRangeStart";
        private const string FormatOnlyRangeEndElementName = "FormatOnlyRangeEnd";
        /// <summary>
        /// This dotted property-element name is only looked for as a direct child of a paragraph.
        /// </summary>
        private const string ParagraphSymbolPropertiesElementName = "Paragraph.ParagraphSymbolPropertiesStyle";
        private const string SpanPropertiesElementName = "SpanProperties";

        /// <summary>
        /// Keys are matched ignoring case. A StyleName that is not listed here is still reported,
        /// through the unknown-style format with its raw name.
        /// </summary>
        private static readonly IReadOnlyDictionary<string, string> StyleDescriptions =
            new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
            {
                { "LinkedCitationStyleDefault", Resources.DocumentExplainStyleLinkedCitationStyleDefault },
            };

        /// <summary>
        /// Colors are matched as ARGB hex strings ignoring case, so "#ff0000ff" also finds blue.
        /// Any other code is printed unchanged by GetColorDescription.
        /// </summary>
        private static readonly IReadOnlyDictionary<string, string> ColorDescriptions =
            new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
            {
                { "#FF0000FF", Resources.DocumentExplainColorBlue },
                { "#FF000000", Resources.DocumentExplainColorBlack },
            };

        /// <summary>
        /// DisplayMode values listed here map to fixed wording. Any other non-blank value goes
        /// through the unknown-display-mode format with the raw value.
        /// </summary>
        private static readonly IReadOnlyDictionary<string, string> CitationDisplayDescriptions =
            new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
            {
                { "Result", Resources.DocumentExplainCitationResultDisplay },
                { "DisplayName", Resources.DocumentExplainCitationDisplayName },
            };

        /// <summary>
        /// Creates a human-readable hierarchical summary for each document section.
        /// </summary>
        /// <param name="documentEditor">The document editor.</param>
        /// <returns>The plain-language section summary.</returns>
        public static string GeneratePlainLanguageSectionSummary(this IDocumentEditor documentEditor)
        {
            // A null editor throws, whereas a null document only yields an empty summary.
            if (documentEditor is null)
            {
                throw new ArgumentNullException(nameof(documentEditor));
            }

            var document = documentEditor.Document;
            if (document is null)
            {
                return string.Empty;
            }

            // After export, the summary is built by the same XML path as
            // GeneratePlainLanguageSectionSummaryFromXaml, so both public entry points give the
            // same text for the same content.
            var xaml = XamlFormatProviderUtility.XamlFormatProvider.Export(document);
            return GeneratePlainLanguageSectionSummaryFromXaml(xaml);
        }

        /// <summary>
        /// Creates a human-readable hierarchical summary for each document section from XAML.
        /// </summary>
        /// <param name="xaml">The document XAML.</param>
        /// <returns>The plain-language section summary.</returns>
        public static string GeneratePlainLanguageSectionSummaryFromXaml(string xaml)
        {
            if (string.IsNullOrWhiteSpace(xaml))
            {
                return string.Empty;
            }

            XDocument xDocument;

            // Malformed XAML is turned into an empty result instead of an XmlException. Exceptions
            // of other types are not caught here.
            try
            {
                xDocument = XDocument.Parse(xaml);
            }
            catch (System.Xml.XmlException)
            {
                return string.Empty;
            }

            return GeneratePlainLanguageSectionSummary(xDocument);
        }

        private static string GeneratePlainLanguageSectionSummary(XDocument xDocument)
        {
            if (xDocument is null)
            {
                return string.Empty;
            }

            // Descendants() finds Section elements at any depth and keeps document order, and that
            // order sets the section numbering.
            var sections = xDocument.Descendants()
                .Where(e => string.Equals(e.Name.LocalName, SectionElementName, StringComparison.Ordinal))
                .ToList();

            // No sections means there is no meaningful structured summary.
            if (sections.Count == 0)
            {
                return string.Empty;
            }

            // This pre-scan succeeds only if some direct Paragraph child of a section has a Span,
            // FieldRangeStart, FormatOnlyRangeStart or FormatOnlyRangeEnd child. Both loops stop
            // at the first hit. Without it, a document of only empty paragraphs would still
            // produce section and paragraph headers.
            var hasParagraphWithExplainableContent = false;
            foreach (var section in sections)
            {
                foreach (var paragraph in
                         section
                             .Elements()
                             .Where(e => string.Equals(e.Name.LocalName, ParagraphElementName, StringComparison.Ordinal))
                             .ToList())
                {
                    if (paragraph.Elements().Any(child =>
                            string.Equals(child.Name.LocalName, SpanElementName, StringComparison.Ordinal) ||
                            string.Equals(child.Name.LocalName, FieldRangeStartElementName, StringComparison.Ordinal) ||
                            string.Equals(child.Name.LocalName, FormatOnlyRangeStartElementName, StringComparison.Ordinal) ||
                            string.Equals(child.Name.LocalName, FormatOnlyRangeEndElementName, StringComparison.Ordinal)))
                    {
                        hasParagraphWithExplainableContent = true;
                        break;
                    }
                }

                if (hasParagraphWithExplainableContent)
                {
                    break;
                }
            }

            if (!hasParagraphWithExplainableContent)
            {
                return string.Empty;
            }

            var builder = new StringBuilder();

            // Numbering is one-based for output, so the third element in sections is formatted
            // with 3.
            for (var sectionIndex = 0; sectionIndex < sections.Count; sectionIndex++)
            {
                var section = sections[sectionIndex];
                // Prefix each section so users can map the explanation to the document structure.
                AppendLine(builder, 0, string.Format(
                    System.Globalization.CultureInfo.CurrentCulture,
                    Resources.DocumentExplainSectionHeaderFormat,
                    sectionIndex + 1));

                // Only direct Paragraph children are listed. Paragraphs nested inside other
                // elements of the section are not described.
                var paragraphs = section
                    .Elements()
                    .Where(e => string.Equals(e.Name.LocalName, ParagraphElementName, StringComparison.Ordinal))
                    .ToList();

                if (paragraphs.Count == 0)
                {
                    // Section exists but has no paragraph content; still mention that explicitly.
                    AppendLine(builder, 1, Resources.DocumentExplainSectionNoParagraphs);
                    continue;
                }

                for (var paragraphIndex = 0; paragraphIndex < paragraphs.Count; paragraphIndex++)
                {
                    var paragraph = paragraphs[paragraphIndex];
                    // Delegate paragraph-level interpretation to a dedicated routine.
                    DescribeParagraph(builder, paragraph, paragraphIndex + 1);
                }
            }

            // TrimEnd removes the line break that the last AppendLine left behind.
            return builder.ToString().TrimEnd();
        }

        /// <summary>
        /// Writes the paragraph header at level 1, then attribute lines and one group of lines per
        /// recognized child at level 2, with span details going one level deeper.
        /// </summary>
        private static void DescribeParagraph(StringBuilder builder, XElement paragraph, int paragraphNumber)
        {
            AppendLine(builder, 1, string.Format(
                System.Globalization.CultureInfo.CurrentCulture,
                Resources.DocumentExplainParagraphHeaderFormat,
                paragraphNumber));

            var paragraphAttributes = new List<string>();

            // Attribute values are taken as raw text and never parsed as numbers.
            var listId = paragraph.Attribute("ListId")?.Value;
            if (!string.IsNullOrWhiteSpace(listId))
            {
                paragraphAttributes.Add(string.Format(
                    System.Globalization.CultureInfo.CurrentCulture,
                    Resources.DocumentExplainParagraphListInfoFormat,
                    listId));
            }

            var rightIndent = paragraph.Attribute("RightIndent")?.Value;
            // Only the exact text "0" is treated as no indent and suppressed.
            if (!string.IsNullOrWhiteSpace(rightIndent) &&
                !string.Equals(rightIndent, "0", StringComparison.Ordinal))
            {
                paragraphAttributes.Add(string.Format(
                    System.Globalization.CultureInfo.CurrentCulture,
                    Resources.DocumentExplainParagraphRightIndentFormat,
                    rightIndent));
            }

            // Paragraph symbol properties usually carry direction settings for the whole paragraph.
            var symbolPropertiesElement = paragraph
                .Elements()
                .FirstOrDefault(e => string.Equals(e.Name.LocalName, ParagraphSymbolPropertiesElementName, StringComparison.Ordinal));
            // If the properties element, the SpanProperties element or the FlowDirection attribute
            // is missing, the result is null and no line is written. SpanProperties may sit at any
            // depth below the properties element, and the first match wins.
            var flowDirection = symbolPropertiesElement
                ?.Descendants()
                .FirstOrDefault(e => string.Equals(e.Name.LocalName, SpanPropertiesElementName, StringComparison.Ordinal))
                ?.Attribute("FlowDirection")?.Value;

            if (!string.IsNullOrWhiteSpace(flowDirection))
            {
                paragraphAttributes.Add(string.Format(
                    System.Globalization.CultureInfo.CurrentCulture,
                    Resources.DocumentExplainParagraphFlowDirectionFormat,
                    flowDirection));
            }

            foreach (var attributeLine in paragraphAttributes)
            {
                AppendLine(builder, 2, attributeLine);
            }

            // Track whether we actually output at least one executable or styled paragraph element.
            var hasContent = false;
            // The counter advances only for spans. For example, Span, FieldRangeStart, Span yields
            // span 1 and span 2.
            var spanCount = 1;
            foreach (var element in paragraph.Elements())
            {
                var localName = element.Name.LocalName;
                if (string.Equals(localName, SpanElementName, StringComparison.Ordinal))
                {
                    hasContent = true;
                    // Spans are the atomic run-level element used by the editor.
                    DescribeSpan(builder, element, spanCount);
                    spanCount++;
                    continue;
                }

                if (string.Equals(localName, FieldRangeStartElementName, StringComparison.Ordinal))
                {
                    hasContent = true;
                    // A field start without a CitationField writes nothing, but it still counts as
                    // content, so the empty-paragraph line is not written.
                    DescribeFieldRangeStart(builder, element);
                    continue;
                }

                if (string.Equals(localName, FormatOnlyRangeStartElementName, StringComparison.Ordinal))
                {
                    hasContent = true;
                    // A missing AnnotationID is formatted as an empty string rather than null.
                    AppendLine(builder, 2, string.Format(
                        System.Globalization.CultureInfo.CurrentCulture,
                        Resources.DocumentExplainFormatOnlyRangeStartFormat,
                        element.Attribute("AnnotationID")?.Value ?? string.Empty));
                    continue;
                }

                if (string.Equals(localName, FormatOnlyRangeEndElementName, StringComparison.Ordinal))
                {
                    hasContent = true;
                    AppendLine(builder, 2, string.Format(
                        System.Globalization.CultureInfo.CurrentCulture,
                        Resources.DocumentExplainFormatOnlyRangeEndFormat,
                        element.Attribute("AnnotationID")?.Value ?? string.Empty));
                }
            }

            // Children with other names do not count as content, so a paragraph holding only such
            // elements is reported as empty.
            if (!hasContent)
            {
                // Do not fabricate content; just make emptiness explicit.
                AppendLine(builder, 2, Resources.DocumentExplainParagraphEmpty);
            }
        }

        private static void DescribeSpan(StringBuilder builder, XElement span, int spanNumber)
        {
            AppendLine(builder, 2, string.Format(
                System.Globalization.CultureInfo.CurrentCulture,
                Resources.DocumentExplainSpanHeaderFormat,
                spanNumber));

            // The Text attribute takes precedence, and the element's inner text is used only when
            // that attribute is absent. An empty Text attribute is not null, so the span is
            // reported as having no text.
            var text = span.Attribute(nameof(Span.Text))?.Value;
            if (text is null)
            {
                text = span.Value;
            }

            if (!string.IsNullOrEmpty(text))
            {
                // There are three outcomes: whitespace-only text, visible text printed verbatim,
                // or no text at all.
                if (string.IsNullOrWhiteSpace(text))
                {
                    // Preserve the fact that this run only contains whitespace.
                    AppendLine(builder, 3, Resources.DocumentExplainSpanWhitespace);
                }
                else
                {
                    // Text is emitted exactly as it exists in XAML, including delimiters.
                    AppendLine(builder, 3, string.Format(
                        System.Globalization.CultureInfo.CurrentCulture,
                        Resources.DocumentExplainSpanTextFormat,
                        text));
                }
            }
            else
            {
                // Non-text spans can still apply styles or decorations.
                AppendLine(builder, 3, Resources.DocumentExplainSpanNoText);
            }

            var styleName = span.Attribute("StyleName")?.Value;
            if (!string.IsNullOrWhiteSpace(styleName))
            {
                // A known style prints its readable description, and an unknown one prints its raw
                // name, so a non-blank StyleName is never dropped.
                if (StyleDescriptions.TryGetValue(styleName, out var readableStyle))
                {
                    AppendLine(builder, 3, string.Format(
                        System.Globalization.CultureInfo.CurrentCulture,
                        Resources.DocumentExplainSpanStyleFormat,
                        readableStyle));
                }
                else
                {
                    AppendLine(builder, 3, string.Format(
                        System.Globalization.CultureInfo.CurrentCulture,
                        Resources.DocumentExplainSpanUnknownStyleFormat,
                        styleName));
                }
            }

            var foreColor = span.Attribute("ForeColor")?.Value;
            if (!string.IsNullOrWhiteSpace(foreColor))
            {
                AppendLine(builder, 3, string.Format(
                    System.Globalization.CultureInfo.CurrentCulture,
                    Resources.DocumentExplainSpanColorFormat,
                    GetColorDescription(foreColor)));
            }

            var underlineDecoration = span.Attribute("UnderlineDecoration")?.Value;
            if (!string.IsNullOrWhiteSpace(underlineDecoration))
            {
                // The decoration is lower-cased invariantly, so "Line" is printed as "line".
                AppendLine(builder, 3, string.Format(
                    System.Globalization.CultureInfo.CurrentCulture,
                    Resources.DocumentExplainSpanUnderlineFormat,
                    underlineDecoration.ToLowerInvariant()));
            }

            var underlineColor = span.Attribute("UnderlineColor")?.Value;
            if (!string.IsNullOrWhiteSpace(underlineColor))
            {
                AppendLine(builder, 3, string.Format(
                    System.Globalization.CultureInfo.CurrentCulture,
                    Resources.DocumentExplainSpanUnderlineColorFormat,
                    GetColorDescription(underlineColor)));
            }
        }

        private static void DescribeFieldRangeStart(StringBuilder builder, XElement fieldRangeStart)
        {
            // Only the first direct CitationField child is described. Any further ones are
            // ignored.
            var citationField = fieldRangeStart.Elements().FirstOrDefault(element =>
                string.Equals(element.Name.LocalName, CitationFieldElementName, StringComparison.Ordinal));

            if (citationField is null)
            {
                return;
            }

            var sourceName = citationField.Attribute("SourceName")?.Value ?? string.Empty;
            // A missing DisplayMode becomes an empty string, which
            // GetCitationDisplayModeDescription renders through the unknown-mode format with an
            // empty argument.
            var displayMode = GetCitationDisplayModeDescription(
                citationField.Attribute("DisplayMode")?.Value ?? string.Empty);

            // Citation start-range metadata is taken from the XAML.
            AppendLine(builder, 2, string.Format(
                System.Globalization.CultureInfo.CurrentCulture,
                Resources.DocumentExplainCitationFormat,
                sourceName,
                displayMode));
        }

        /// <summary>
        /// A known code returns the color name together with the code, for example "#FF000000"
        /// gives the black description plus "#FF000000". An unknown code is returned as it is.
        /// </summary>
        private static string GetColorDescription(string colorCode)
        {
            if (string.IsNullOrWhiteSpace(colorCode))
            {
                return string.Empty;
            }

            if (ColorDescriptions.TryGetValue(colorCode, out var color))
            {
                return string.Format(
                    System.Globalization.CultureInfo.CurrentCulture,
                    Resources.DocumentExplainColorDescriptionFormat,
                    color,
                    colorCode);
            }

            return colorCode;
        }

        private static string GetCitationDisplayModeDescription(string displayMode)
        {
            // A blank mode still yields text, namely the unknown-mode format filled with an empty
            // value, so the citation line always has a display part.
            if (string.IsNullOrWhiteSpace(displayMode))
            {
                return string.Format(
                    System.Globalization.CultureInfo.CurrentCulture,
                    Resources.DocumentExplainUnknownCitationDisplayModeFormat,
                    string.Empty);
            }

            if (CitationDisplayDescriptions.TryGetValue(displayMode, out var description))
            {
                return description;
            }

            return string.Format(
                System.Globalization.CultureInfo.CurrentCulture,
                Resources.DocumentExplainUnknownCitationDisplayModeFormat,
                displayMode);
        }

        /// <summary>
        /// Each level adds two spaces, so level 3 indents by six. Null or empty text is skipped
        /// entirely, so a format that resolves to empty adds no blank line.
        /// </summary>
        private static void AppendLine(StringBuilder builder, int indentLevel, string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return;
            }

            builder.Append(new string(' ', indentLevel * 2));
            builder.AppendLine(text);
        }
    }
}
