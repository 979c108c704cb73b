using System.Linq;
using Telerik.Windows.Documents.Model;
using Telerik.Windows.Documents.Model.BibliographicReferences;

namespace SolreTro.OpenXml.Office.Word.TelerikExtension
{
    public static partial class RadDocumentEditorExtensionsCitation
    {
        /// <summary>
        /// The document's bibliographic source whose tag is the citation's source name, or null.
        /// </summary>
        private static BibliographicSource GetBibliographicSource(this RadDocument radDocument, string sourceName)
        {
            return radDocument.BibliographicSources.FirstOrDefault(o => o.TagName == sourceName);
        }

        /// <summary>
        /// A SEQ field, which numbers the citations in order.
        /// </summary>
        private static bool IsSeqCitationField(FieldRangeStart fieldRangeStart)
        {
            return fieldRangeStart.Field?.FieldTypeName == "SEQ";
        }
    }
}
