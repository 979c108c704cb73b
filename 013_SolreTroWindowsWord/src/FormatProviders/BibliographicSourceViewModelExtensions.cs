/*
 * Helpers over bibliographic source view models that pick out parent citations, which IsParentCite
 * treats as page 0 or 1. DistinctLinkedFiles lists one parent per URL, and GetByPageNumber finds
 * the source for a page.
 */
using SolreTro.Windows.Word.ViewModels;
using System.Collections.Generic;
using System.Linq;

namespace SolreTro.Windows.Word.FormatProviders
{
    public static class BibliographicSourceViewModelExtensions
    {
        public static ICollection<BibliographicSourceViewModel> DistinctLinkedFiles(this ICollection<BibliographicSourceViewModel> bibliographicSources)
        {
            // DistinctBy keeps the first parent cite seen for each URL.
            return bibliographicSources.Where(o => o.IsParentCite()).DistinctBy(o => o.URL).ToList();
        }

        public static BibliographicSourceViewModel GetByPageNumber(this IEnumerable<BibliographicSourceViewModel> bibliographicSourceViewModels, int pageNumber)
        {
            // Pages 0 and 1 both mean the parent, so asking for page 1 may return a source stored
            // with page 0.
            if (pageNumber == 1 || pageNumber == 0)
            {
                return bibliographicSourceViewModels.FirstOrDefault(o => o.IsParentCite());
            }

            return bibliographicSourceViewModels.FirstOrDefault(o => o.PageNumber == pageNumber);
        }
    }
}
