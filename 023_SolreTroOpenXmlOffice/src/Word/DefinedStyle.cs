/*
 * Groups a style's name, base name and outline level with paragraph and span settings, and gives
 * font size and spacing as doubled invariant-culture strings.
 */
using System.Globalization;

namespace SolreTro.OpenXml.Office.Word
{
    public class DefinedStyle
    {
        /// <summary>
        /// Both settings objects are created here so the Xml properties can read them right away.
        /// </summary>
        public DefinedStyle()
        {
            DefinedParagraphStyle = new DefinedParagraphStyle();
            DefinedSpanProperties = new DefinedSpanProperties();
        }

        public string StyleName { get; set; }
        public string BasedOnName { get; set; }
        public int OutlineLevel { get; set; } = -1;

        public DefinedParagraphStyle DefinedParagraphStyle { get; set; }
        public DefinedSpanProperties DefinedSpanProperties { get; set; }

        /// <summary>
        /// Multiplies by a double, so a FontSize of 11 gives "22".
        /// </summary>
        public string FontSizeXml => (DefinedSpanProperties.FontSize * 2d).ToString(CultureInfo.InvariantCulture);
        public string SpaceBeforeXml => (DefinedParagraphStyle.SpaceBefore * 2).ToString(CultureInfo.InvariantCulture);
        public string SpaceAfterXml => (DefinedParagraphStyle.SpaceAfter * 2).ToString(CultureInfo.InvariantCulture);
        public string SpaceLineXml => (DefinedParagraphStyle.SpaceLine * 2).ToString(CultureInfo.InvariantCulture);
    }
}
