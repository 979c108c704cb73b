/*
 * Builds the document XAML as a string. It writes a root element with fixed layout attributes, one
 * bibliographic source element per source record, two style definitions, and then one paragraph
 * per CiteReportParagraph inside a single section. Each citation tag becomes a field range that
 * wraps a citation field whose SourceName matches a source TagName, followed by a styled span
 * showing the tag. All text and tag values pass through XmlEscape, and numbers are written with
 * the invariant culture.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using SolreTro.Reporting.CitePackage.Model;

namespace SolreTro.Reporting.CitePackage.Packaging
{
    public static class CiteReportXamlWriter
    {
        public static string Write(IEnumerable<CiteReportParagraph> paragraphs, IEnumerable<BibliographicSourceRecord> sources)
        {
            StringBuilder xaml = new StringBuilder();
            xaml.Append("<t:RadDocument xmlns=\"http://schemas.microsoft.com/winfx/2006/xaml/presentation\" ");
            xaml.Append("xmlns:t=\"clr-namespace:Telerik.Windows.Documents.Model;assembly=Telerik.Windows.Controls.RichTextBox\" ");
            xaml.Append("xmlns:s=\"clr-namespace:Telerik.Windows.Documents.Model.Styles;assembly=Telerik.Windows.Controls.RichTextBox\" ");
            xaml.Append("xmlns:custom1=\"clr-namespace:SolreTro.OpenXml.Office.Word.Annotations;assembly=SolreTro.OpenXml\" ");
            xaml.Append("version=\"1.4\" LayoutMode=\"Paged\" LineSpacing=\"1.15\" LineSpacingType=\"Auto\" ");
            xaml.Append("ParagraphDefaultSpacingAfter=\"12\" ParagraphDefaultSpacingBefore=\"0\" ");
            xaml.Append("SelectedBibliographicStyleName=\"\\APA.XSL\" StyleName=\"defaultDocumentStyle\">");
            xaml.AppendLine();
            xaml.AppendLine("  <t:RadDocument.BibliographicSources>");
            // A null source list gives an empty element. Only PageNumber and TagName are written,
            // and SourceType is fixed to Misc.
            foreach (BibliographicSourceRecord source in sources ?? Enumerable.Empty<BibliographicSourceRecord>())
            {
                xaml.Append("    <t:BibliographicSource Pages=\"");
                xaml.Append(source.PageNumber.ToString(CultureInfo.InvariantCulture));
                xaml.Append("\" SourceType=\"");
                xaml.Append("Misc");
                xaml.Append("\" TagName=\"");
                xaml.Append(XmlEscape(source.TagName));
                // The inner xmlns:t rebinds the t prefix on this element only, so
                // BibliographicSource resolves in a different namespace from the root's t prefix.
                xaml.Append("\" xmlns:t=\"clr-namespace:Telerik.Windows.Documents.Model.BibliographicReferences;assembly=Telerik.Windows.Controls.RichTextBox\" />");
                xaml.AppendLine();
            }

            xaml.AppendLine("  </t:RadDocument.BibliographicSources>");
            xaml.AppendLine("  <t:RadDocument.Styles>");
            xaml.AppendLine("    <s:StyleDefinition DisplayName=\"Linked citation style default\" IsCustom=\"True\" IsDefault=\"False\" IsPrimary=\"False\" Name=\"LinkedCitationStyleDefault\" Type=\"Character\" UIPriority=\"0\">");
            xaml.AppendLine("      <s:StyleDefinition.SpanStyle>");
            xaml.AppendLine("        <s:SpanProperties ForeColor=\"#FF0000FF\" UnderlineDecoration=\"Line\" />");
            xaml.AppendLine("      </s:StyleDefinition.SpanStyle>");
            xaml.AppendLine("    </s:StyleDefinition>");
            xaml.AppendLine("    <s:StyleDefinition DisplayName=\"Normal\" IsCustom=\"False\" IsDefault=\"True\" IsPrimary=\"True\" Name=\"Normal\" Type=\"Paragraph\" UIPriority=\"0\">");
            xaml.AppendLine("      <s:StyleDefinition.SpanStyle>");
            xaml.AppendLine("        <s:SpanProperties FontFamily=\"Arial\" FontSize=\"14.666666666666666\" FontWeight=\"Normal\" />");
            xaml.AppendLine("      </s:StyleDefinition.SpanStyle>");
            xaml.AppendLine("    </s:StyleDefinition>");
            xaml.AppendLine("  </t:RadDocument.Styles>");
            xaml.AppendLine("  <t:Section>");

            // The counter spans all paragraphs, so each field range pair gets a document-wide
            // unique ID starting at 1.
            int fieldId = 1;
            foreach (CiteReportParagraph paragraph in paragraphs ?? Enumerable.Empty<CiteReportParagraph>())
            {
                // Blank tags are dropped here, so they produce neither a field nor a separator.
                IReadOnlyList<string> tags = (paragraph.CitationTagNames ?? new List<string>())
                    .Where(tag => !string.IsNullOrWhiteSpace(tag))
                    .ToList();
                xaml.AppendLine("    <t:Paragraph>");
                xaml.Append("      <t:Span Text=\"");
                xaml.Append(XmlEscape(paragraph.Text ?? string.Empty));
                xaml.AppendLine("\" />");
                // A single space separates the text from the first citation, and it is written
                // only when a citation follows.
                if (tags.Count > 0)
                {
                    xaml.AppendLine("      <t:Span Text=\" \" />");
                }

                for (int index = 0; index < tags.Count; index++)
                {
                    string tag = tags[index];
                    // The start and end markers share this ID, which is what pairs them.
                    int annotationId = fieldId++;
                    xaml.Append("      <t:FieldRangeStart AnnotationID=\"");
                    xaml.Append(annotationId.ToString(CultureInfo.InvariantCulture));
                    xaml.AppendLine("\">");
                    xaml.Append("        <t:CitationField DateTimeFormatting=\"\" DisplayMode=\"Result\" GeneralFormatting=\"\" NumericFormatting=\"\" SourceName=\"");
                    xaml.Append(XmlEscape(tag));
                    xaml.AppendLine("\" />");
                    xaml.AppendLine("      </t:FieldRangeStart>");
                    xaml.Append("      <t:Span ForeColor=\"#FF0000FF\" StyleName=\"LinkedCitationStyleDefault\" Text=\"");
                    xaml.Append(XmlEscape(tag));
                    xaml.AppendLine("\" UnderlineDecoration=\"Line\" />");
                    xaml.Append("      <t:FieldRangeEnd AnnotationID=\"");
                    xaml.Append(annotationId.ToString(CultureInfo.InvariantCulture));
                    xaml.AppendLine("\" />");
                    // Separators go only between citations, so tags A, B, C render as A; B; C with
                    // no trailing separator.
                    if (index < tags.Count - 1)
                    {
                        xaml.AppendLine("      <t:Span Text=\"; \" />");
                    }
                }

                xaml.AppendLine("    </t:Paragraph>");
            }

            xaml.AppendLine("  </t:Section>");
            xaml.Append("</t:RadDocument>");
            return xaml.ToString();
        }

        /// <summary>
        /// Null or empty input becomes an empty string, so a null TagName yields an empty
        /// attribute.
        /// </summary>
        private static string XmlEscape(string value)
        {
            return string.IsNullOrEmpty(value) ? string.Empty : SecurityElementEscape(value);
        }

        /// <summary>
        /// The ampersand is replaced first so that entities produced by the later replacements are
        /// not escaped again. For example, 'a&lt;b&amp;c' becomes 'a&amp;lt;b&amp;amp;c'.
        /// </summary>
        private static string SecurityElementEscape(string value)
        {
            return value
                .Replace("&", "&amp;")
                .Replace("<", "&lt;")
                .Replace(">", "&gt;")
                .Replace("\"", "&quot;")
                .Replace("'", "&apos;");
        }
    }
}
