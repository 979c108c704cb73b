using DocumentFormat.OpenXml.Packaging;
using System.Runtime.CompilerServices;

namespace SolreTro.OpenXml.Office.Word
{
    /// <summary>
    /// Holds where a Word document goes and the default style settings for it; the style settings
    /// start as a fresh instance so callers can fill them without a null check.
    /// </summary>
    public class WordDocBaseSettings
    {
        /// <summary>
        /// The path where the Microsoft Word document will be saved.
        /// </summary>
        public string DocumentPath { get; set; }

        /// <summary>
        /// Settings for document style definition.
        /// </summary>
        /// <remarks>
        /// Define the default properties for a document. This can include fonts, font sizes, font colors, table styles, paragraph styles, numbering style, and style of hyperlinks.
        /// </remarks>
        public DocumentStyleDefinitionSettings DocumentStyleDefinitionSettings { get; set; } = new DocumentStyleDefinitionSettings();
    }
}
