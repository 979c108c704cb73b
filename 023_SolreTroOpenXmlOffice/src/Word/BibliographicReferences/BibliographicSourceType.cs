namespace SolreTro.OpenXml.Office.Word.BibliographicReferences;

/// <summary>
/// Bibliographic Source Type.
/// </summary>
public enum BibliographicSourceType
{
    /// <summary>
    /// Book.
    /// </summary>
    Book,

    /// <summary>
    /// Book Section.
    /// </summary>
    BookSection,

    /// <summary>
    /// Journal Article.
    /// </summary>
    JournalArticle,

    /// <summary>
    /// Article in a Periodical.
    /// </summary>
    ArticleInAPeriodical,

    /// <summary>
    /// Conference Proceedings.
    /// </summary>
    ConferenceProceedings,

    /// <summary>
    /// Report.
    /// </summary>
    Report,

    /// <summary>
    /// Internet Site.
    /// </summary>
    InternetSite,

    /// <summary>
    /// Document derived from an Internet Site.
    /// </summary>
    DocumentFromInternetSite,

    /// <summary>
    /// Electronic Source.
    /// </summary>
    ElectronicSource,

    /// <summary>
    /// Art.
    /// </summary>
    Art,

    /// <summary>
    /// Sound Recording.
    /// </summary>
    SoundRecording,

    /// <summary>
    /// Performance.
    /// </summary>
    Performance,

    /// <summary>
    /// Film.
    /// </summary>
    Film,

    /// <summary>
    /// Interview.
    /// </summary>
    Interview,

    /// <summary>
    /// Patent.
    /// </summary>
    Patent,

    /// <summary>
    /// Case.
    /// </summary>
    Case,

    /// <summary>
    /// Miscellaneous.
    /// </summary>
    Misc,
}
