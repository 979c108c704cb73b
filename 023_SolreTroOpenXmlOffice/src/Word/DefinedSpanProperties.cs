using System.Windows.Media;

namespace SolreTro.OpenXml.Office.Word
{
    /// <summary>
    /// Run formatting of a defined style; FontColor is null when the style inherits its colour.
    /// </summary>
    public class DefinedSpanProperties
    {
        public string FontName { get; set; }
        public double FontSize { get; set; }
        public Color? FontColor { get; set; }
        public bool FontBold { get; set; }
        public bool FontItalic { get; set; }
        public bool FontUnderline { get; set; }
    }
}
