/*
 * Holds a static field code for a table of figures, listing captions labelled "Figure" as
 * hyperlinks, plus whether a page break follows it.
 */
using System.Runtime.CompilerServices;

namespace SolreTro.OpenXml.Office.Word
{
    public class TableOfFiguresOptions
    {
        public static string TableOfFiguresCode
        {
            get
            {
                return InterpolationBridge.Invariant($@" TOC \h \z \c ""Figure""  ");
            }
        }

        public bool AddPageBreakAfterTableOfFigures { get; set; } = true;
    }
}
