/*
 * Creates blank headers the same way. Each factory wraps a new, empty Open XML Header element,
 * sets a header type and links the given parent document. Default and first-page headers differ
 * only in the HeaderFooterType value.
 */
using DocumentFormat.OpenXml.Wordprocessing;
using HeaderReference = DocumentFormat.OpenXml.Wordprocessing.HeaderReference;

namespace SolreTro.OpenXml.Office.Word
{
    public class DocumentHeader : DocumentHeaderFooterBase
    {
        /// <summary>
        /// Neither factory assigns this, so a new header starts with it null.
        /// </summary>
        internal HeaderReference HeaderReference { get; set; }

        public static DocumentHeader CreateBlankDefaultHeader(WordDocBase wordDocBase)
        {
            return new DocumentHeader
            {
                DocumentElement = new Header(),
                HeaderFooterType = HeaderFooterValues.Default,
                ParentWordDocBase = wordDocBase
            };
        }

        public static DocumentHeader CreateBlankFirstPageHeader(WordDocBase wordDocBase)
        {
            return new DocumentHeader
            {
                DocumentElement = new Header(),
                HeaderFooterType = HeaderFooterValues.First,
                ParentWordDocBase = wordDocBase
            };
        }
    }
}
