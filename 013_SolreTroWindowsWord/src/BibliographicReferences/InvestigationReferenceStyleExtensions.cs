/*
 * Copies the citation options from an IInvestigationStyleSettings onto an
 * InvestigationReferenceStyle: whether to add the citation name as a tag, the author, title and
 * date, and the separator settings.
 */
using SolreTro.Windows.Word.BibliographicReferenceStyles;

namespace SolreTro.Windows.Word.BibliographicReferences;

public static class InvestigationReferenceStyleExtensions
{
    public static void SetStyleSettings(this InvestigationReferenceStyle investigationReferenceStyle,
        IInvestigationStyleSettings investigationStyleSettings)
    {
        investigationReferenceStyle.AddTagToCitation = investigationStyleSettings.CitationAddCitationName;

        investigationReferenceStyle.AddAuthor = investigationStyleSettings.CitationAddAuthor;
        investigationReferenceStyle.AddTitle = investigationStyleSettings.CitationAddTitle;
        investigationReferenceStyle.AddDate = investigationStyleSettings.CitationAddDate;

        // The separator is copied even when CitationUseSeparator is false, so the style still
        // holds its value.
        investigationReferenceStyle.CitationUseSeparator = investigationStyleSettings.CitationUseSeparator;
        investigationReferenceStyle.CitationSeparator = investigationStyleSettings.CitationSeparator;
    }
}
