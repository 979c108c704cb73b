/*
 * Builds a table-of-contents field code from the header depth. With the default depth 3 it reads
 * \o "1-3", listing heading levels one to three with hyperlinked entries.
 */
using System.Runtime.CompilerServices;

namespace SolreTro.OpenXml.Office.Word
{
    public class TableOfContentsOptions
    {
        public string TableOfContentsCode
        {
            get
            {
                return InterpolationBridge.Invariant($@" TOC \o ""1-{TableOfContentsHeaderDepth}"" \h \z \u ");
            }
        }

        public bool AddPageBreakAfterTableOfContents { get; set; } = true;

        public int TableOfContentsHeaderDepth { get; set; } = 3;
    }
}
