/*
 * Ties an annotation ID to a citation source and its share type.
 */
using SolreTro.Windows.Word.Dto;

namespace SolreTro.Windows.Word.Citation
{
    public class CitationItem
    {
        public int AnnotationID { get; set; }

        public CitationSource CitationSource { get; set; }

        public CitationShareType CitationType { get; set; }
    }
}
