/*
 * Creates blank footers for a Word document. Each factory wraps a new, empty Open XML Footer
 * element, tags it with a footer type and links it to the given parent document. The two factories
 * differ only in that type, Default or First.
 */
using System.IO.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;
using FooterReference = DocumentFormat.OpenXml.Wordprocessing.FooterReference;

namespace SolreTro.OpenXml.Office.Word
{
    public class DocumentFooter : DocumentHeaderFooterBase
    {
        /// <summary>
        /// Neither factory assigns this, so a new footer starts with it null.
        /// </summary>
        internal FooterReference FooterReference { get; set; }

        public static DocumentFooter CreateBlankDefaultFooter(WordDocBase wordDocBase)
        {
            return new DocumentFooter
            {
                DocumentElement = new Footer(),
                HeaderFooterType = HeaderFooterValues.Default,
                ParentWordDocBase = wordDocBase
            };
        }

        public static DocumentFooter CreateBlankFirstPageFooter(WordDocBase wordDocBase)
        {
            return new DocumentFooter
            {
                DocumentElement = new Footer(),
                HeaderFooterType = HeaderFooterValues.First,
                ParentWordDocBase = wordDocBase
            };
        }
    }
}
