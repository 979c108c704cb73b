/*
 * Holds paragraph layout settings, and DefinedStyle turns the three spacing values into invariant
 * strings at twice their stored value.
 */
namespace SolreTro.OpenXml.Office.Word
{
    public class DefinedParagraphStyle
    {
        public bool KeepNext { get; set; }
        public bool KeepLines { get; set; }
        public ParagraphJustification ParagraphJustification { get; set; }
        public int SpaceBefore { get; set; }
        public int SpaceAfter { get; set; }
        /// <summary>
        /// The default of 120 is written out as "240".
        /// </summary>
        public int SpaceLine { get; set; } = 120;
    }
}
