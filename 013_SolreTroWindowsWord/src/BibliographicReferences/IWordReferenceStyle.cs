/*
 * Declares a settable reference style: two flags, a citation pattern string, the sources view
 * model it works with, and a check of whether a named property of a given source goes into the
 * citation.
 */
using SolreTro.Windows.Word.ViewModels;

namespace SolreTro.Windows.Word.BibliographicReferences
{
    public interface IWordReferenceStyle
    {
        public bool AddTagToCitation { get; set; }

        public bool AddSeeAttachedFile { get; set; }

        public string CitationPattern { get; set; }

        public BibliographicSourcesViewModel BibliographicSourcesViewModel { get; set; }

        public bool PropertyInCitation(BibliographicSourceViewModel bibliographicSourceViewModel, string propertyName);
    }
}
