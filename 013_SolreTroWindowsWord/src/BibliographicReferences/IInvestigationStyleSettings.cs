/*
 * Declares read-only citation settings: five flags named after citation parts and separator use,
 * and the separator string itself.
 */
namespace SolreTro.Windows.Word.BibliographicReferences
{
    public interface IInvestigationStyleSettings
    {
        bool CitationAddCitationName { get; }

        bool CitationAddAuthor { get; }

        bool CitationAddTitle { get; }

        bool CitationAddDate { get; }

        bool CitationUseSeparator { get; }

        string CitationSeparator { get; }
    }
}
