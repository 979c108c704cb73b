/*
 * Turns bibliographic sources into short in-text citation strings and into Telerik document
 * paragraphs for a bibliography. Citation methods choose author, title and date through per-type
 * fallback chains, join them with AddToCitation and hand the builder to the string
 * ReturnWithTagOption, which adds the tag, the attached-file note, CitationPattern and
 * non-breaking spaces. Bibliography methods share a paragraph and a StringBuilder with the Insert
 * helpers. Plain text collects in the builder and is flushed into a Span whenever an italic Span
 * must follow. Each method must add the leftover text as a last Span before the paragraph
 * ReturnWithTagOption prefixes the tag.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows;

using Telerik.Windows.Documents.Model;
using Telerik.Windows.Documents.Model.BibliographicReferences;

using SolreTro.Windows.Word.BibliographicReferences;
using SolreTro.Windows.Word.FormatProviders;
using SolreTro.Windows.Word.ViewModels;

namespace SolreTro.Windows.Word.BibliographicReferenceStyles;

/// <summary>
/// Instance settings are read each time a citation or record is built, and nothing formatted is
/// cached, so changing a setting affects the next output.
/// </summary>
public class InvestigationReferenceStyle : BibliographicReferenceStyleBase, IWordReferenceStyle
{
    public override string Key => "\\InvestigationReference.XSL";
    public override string Name => @"Investigation Reference";
    /// <summary>
    /// When true, GetMiscellaneousCitation, and through it GetWebSiteCitation, returns an empty
    /// string before any tag, pattern or attached-file text is added; the other source types ignore
    /// this flag.
    /// </summary>
    public bool HideCitation { get; set; }
    /// <summary>
    /// Default true. Citations then start with the tag followed by ', ', and bibliography
    /// paragraphs start with a tag Span followed by ' - '. When false, the tag appears in a
    /// citation only as the fallback for a source with no author, title or date, and never in
    /// bibliography records.
    /// </summary>
    public bool AddTagToCitation { get; set; } = true;
    /// <summary>
    /// Default true. The string ReturnWithTagOption then appends the resource text in parentheses
    /// when the view model matched by tag reports IsAttachedFile; with no matching view model
    /// nothing is appended.
    /// </summary>
    public bool AddSeeAttachedFile { get; set; } = true;
    /// <summary>
    /// Composite format applied last to the whole citation; for example '({0})' turns 'Smith, 2001'
    /// into '(Smith, 2001)'. Literal braces must be doubled, as string.Format requires, and spaces
    /// written into the pattern are also turned into non-breaking spaces.
    /// </summary>
    public string CitationPattern { get; set; } = "{0}";
    public bool CitationUseSeparator { get; set; }
    public string CitationSeparator { get; set; } = ";";
    /// <summary>
    /// AddAuthor, AddTitle and AddDate are read only by GetMiscellaneousCitation. A part that is
    /// switched off stays null and AddToCitation skips it, so its separator disappears as well.
    /// </summary>
    public bool AddAuthor { get; set; } = true;
    public bool AddTitle { get; set; } = true;
    /// <summary>
    /// Off by default, so miscellaneous and web site citations show no date unless it is enabled;
    /// when on, the date is written as month/day/year with placeholders for missing parts.
    /// </summary>
    public bool AddDate { get; set; }
    /// <summary>
    /// Source of the view models matched by tag name. While it or its collection is null,
    /// miscellaneous and web site citations come out empty and no attached-file note is added.
    /// </summary>
    public BibliographicSourcesViewModel? BibliographicSourcesViewModel { get; set; }
    /// <summary>
    /// U+00A0. The string ReturnWithTagOption replaces every ordinary space with it so a citation
    /// is not broken across lines.
    /// </summary>
    public const string NonBreakingSpace = "\x00A0";

    /// <summary>
    /// Each call appends one property definition to the inherited RequiredFields list for a source
    /// type, in the order written. Author is listed for most types, while Art, sound recordings,
    /// performances, films, interviews, patents and cases list their own lead fields instead.
    /// </summary>
    public InvestigationReferenceStyle()
    {
        RequiredFields[BibliographicSourceType.Book].Add(BiblioReferencePropertyDefinitions.AuthorPropertyDefinition);
        RequiredFields[BibliographicSourceType.Book].Add(BiblioReferencePropertyDefinitions.TitlePropertyDefinition);
        RequiredFields[BibliographicSourceType.Book].Add(BiblioReferencePropertyDefinitions.FuzzyDateTimeOffsetDefinition);
        RequiredFields[BibliographicSourceType.Book].Add(BiblioReferencePropertyDefinitions.CityPropertyDefinition);
        RequiredFields[BibliographicSourceType.Book].Add(BiblioReferencePropertyDefinitions.PublisherPropertyDefinition);

        RequiredFields[BibliographicSourceType.BookSection].Add(BiblioReferencePropertyDefinitions.AuthorPropertyDefinition);
        RequiredFields[BibliographicSourceType.BookSection].Add(BiblioReferencePropertyDefinitions.TitlePropertyDefinition);
        RequiredFields[BibliographicSourceType.BookSection].Add(BiblioReferencePropertyDefinitions.BookAuthorPropertyDefinition);
        RequiredFields[BibliographicSourceType.BookSection].Add(BiblioReferencePropertyDefinitions.BookTitlePropertyDefinition);
        RequiredFields[BibliographicSourceType.BookSection].Add(BiblioReferencePropertyDefinitions.FuzzyDateTimeOffsetDefinition);
        RequiredFields[BibliographicSourceType.BookSection].Add(BiblioReferencePropertyDefinitions.PagesPropertyDefinition);
        RequiredFields[BibliographicSourceType.BookSection].Add(BiblioReferencePropertyDefinitions.CityPropertyDefinition);
        RequiredFields[BibliographicSourceType.BookSection].Add(BiblioReferencePropertyDefinitions.PublisherPropertyDefinition);

        RequiredFields[BibliographicSourceType.JournalArticle].Add(BiblioReferencePropertyDefinitions.AuthorPropertyDefinition);
        RequiredFields[BibliographicSourceType.JournalArticle].Add(BiblioReferencePropertyDefinitions.TitlePropertyDefinition);
        RequiredFields[BibliographicSourceType.JournalArticle].Add(BiblioReferencePropertyDefinitions.JournalNamePropertyDefinition);
        RequiredFields[BibliographicSourceType.JournalArticle].Add(BiblioReferencePropertyDefinitions.FuzzyDateTimeOffsetDefinition);
        RequiredFields[BibliographicSourceType.JournalArticle].Add(BiblioReferencePropertyDefinitions.PagesPropertyDefinition);

        RequiredFields[BibliographicSourceType.ArticleInAPeriodical].Add(BiblioReferencePropertyDefinitions.AuthorPropertyDefinition);
        RequiredFields[BibliographicSourceType.ArticleInAPeriodical].Add(BiblioReferencePropertyDefinitions.TitlePropertyDefinition);
        RequiredFields[BibliographicSourceType.ArticleInAPeriodical].Add(BiblioReferencePropertyDefinitions.PeriodicalTitlePropertyDefinition);
        RequiredFields[BibliographicSourceType.ArticleInAPeriodical].Add(BiblioReferencePropertyDefinitions.FuzzyDateTimeOffsetDefinition);
        RequiredFields[BibliographicSourceType.ArticleInAPeriodical].Add(BiblioReferencePropertyDefinitions.PagesPropertyDefinition);

        RequiredFields[BibliographicSourceType.ConferenceProceedings].Add(BiblioReferencePropertyDefinitions.AuthorPropertyDefinition);
        RequiredFields[BibliographicSourceType.ConferenceProceedings].Add(BiblioReferencePropertyDefinitions.TitlePropertyDefinition);
        RequiredFields[BibliographicSourceType.ConferenceProceedings].Add(BiblioReferencePropertyDefinitions.PagesPropertyDefinition);
        RequiredFields[BibliographicSourceType.ConferenceProceedings].Add(BiblioReferencePropertyDefinitions.FuzzyDateTimeOffsetDefinition);
        RequiredFields[BibliographicSourceType.ConferenceProceedings].Add(BiblioReferencePropertyDefinitions.ConferencePublicationNamePropertyDefinition);
        RequiredFields[BibliographicSourceType.ConferenceProceedings].Add(BiblioReferencePropertyDefinitions.CityPropertyDefinition);
        RequiredFields[BibliographicSourceType.ConferenceProceedings].Add(BiblioReferencePropertyDefinitions.PublisherPropertyDefinition);

        RequiredFields[BibliographicSourceType.Report].Add(BiblioReferencePropertyDefinitions.AuthorPropertyDefinition);
        RequiredFields[BibliographicSourceType.Report].Add(BiblioReferencePropertyDefinitions.TitlePropertyDefinition);
        RequiredFields[BibliographicSourceType.Report].Add(BiblioReferencePropertyDefinitions.FuzzyDateTimeOffsetDefinition);
        RequiredFields[BibliographicSourceType.Report].Add(BiblioReferencePropertyDefinitions.PublisherPropertyDefinition);
        RequiredFields[BibliographicSourceType.Report].Add(BiblioReferencePropertyDefinitions.CityPropertyDefinition);

        // The accessed year, month and day and the URL listed here are the fields that
        // InsertYearAccessed and InsertNameOfWebsiteUrl render in the web site and document
        // records.
        RequiredFields[BibliographicSourceType.WebSite].Add(BiblioReferencePropertyDefinitions.AuthorPropertyDefinition);
        RequiredFields[BibliographicSourceType.WebSite].Add(BiblioReferencePropertyDefinitions.TitlePropertyDefinition);
        RequiredFields[BibliographicSourceType.WebSite].Add(BiblioReferencePropertyDefinitions.NameOfWebSitePropertyDefinition);
        RequiredFields[BibliographicSourceType.WebSite].Add(BiblioReferencePropertyDefinitions.FuzzyDateTimeOffsetDefinition);
        RequiredFields[BibliographicSourceType.WebSite].Add(BiblioReferencePropertyDefinitions.YearAccessedPropertyDefinition);
        RequiredFields[BibliographicSourceType.WebSite].Add(BiblioReferencePropertyDefinitions.MonthAccessedPropertyDefinition);
        RequiredFields[BibliographicSourceType.WebSite].Add(BiblioReferencePropertyDefinitions.DayAccessedPropertyDefinition);
        RequiredFields[BibliographicSourceType.WebSite].Add(BiblioReferencePropertyDefinitions.URLPropertyDefinition);

        RequiredFields[BibliographicSourceType.DocumentFromWebSite].Add(BiblioReferencePropertyDefinitions.AuthorPropertyDefinition);
        RequiredFields[BibliographicSourceType.DocumentFromWebSite].Add(BiblioReferencePropertyDefinitions.TitlePropertyDefinition);
        RequiredFields[BibliographicSourceType.DocumentFromWebSite].Add(BiblioReferencePropertyDefinitions.NameOfWebSitePropertyDefinition);
        RequiredFields[BibliographicSourceType.DocumentFromWebSite].Add(BiblioReferencePropertyDefinitions.FuzzyDateTimeOffsetDefinition);
        RequiredFields[BibliographicSourceType.DocumentFromWebSite].Add(BiblioReferencePropertyDefinitions.YearAccessedPropertyDefinition);
        RequiredFields[BibliographicSourceType.DocumentFromWebSite].Add(BiblioReferencePropertyDefinitions.MonthAccessedPropertyDefinition);
        RequiredFields[BibliographicSourceType.DocumentFromWebSite].Add(BiblioReferencePropertyDefinitions.DayAccessedPropertyDefinition);
        RequiredFields[BibliographicSourceType.DocumentFromWebSite].Add(BiblioReferencePropertyDefinitions.URLPropertyDefinition);

        RequiredFields[BibliographicSourceType.ElectronicSource].Add(BiblioReferencePropertyDefinitions.AuthorPropertyDefinition);
        RequiredFields[BibliographicSourceType.ElectronicSource].Add(BiblioReferencePropertyDefinitions.TitlePropertyDefinition);
        RequiredFields[BibliographicSourceType.ElectronicSource].Add(BiblioReferencePropertyDefinitions.CityPropertyDefinition);
        RequiredFields[BibliographicSourceType.ElectronicSource].Add(BiblioReferencePropertyDefinitions.StateProvincePropertyDefinition);
        RequiredFields[BibliographicSourceType.ElectronicSource].Add(BiblioReferencePropertyDefinitions.CountryRegionPropertyDefinition);
        RequiredFields[BibliographicSourceType.ElectronicSource].Add(BiblioReferencePropertyDefinitions.FuzzyDateTimeOffsetDefinition);

        RequiredFields[BibliographicSourceType.Art].Add(BiblioReferencePropertyDefinitions.ArtistPropertyDefinition);
        RequiredFields[BibliographicSourceType.Art].Add(BiblioReferencePropertyDefinitions.TitlePropertyDefinition);
        RequiredFields[BibliographicSourceType.Art].Add(BiblioReferencePropertyDefinitions.InstitutionPropertyDefinition);
        RequiredFields[BibliographicSourceType.Art].Add(BiblioReferencePropertyDefinitions.PublicationTitlePropertyDefinition);
        RequiredFields[BibliographicSourceType.Art].Add(BiblioReferencePropertyDefinitions.CityPropertyDefinition);

        RequiredFields[BibliographicSourceType.SoundRecording].Add(BiblioReferencePropertyDefinitions.ComposerPropertyDefinition);
        RequiredFields[BibliographicSourceType.SoundRecording].Add(BiblioReferencePropertyDefinitions.ConductorPropertyDefinition);
        RequiredFields[BibliographicSourceType.SoundRecording].Add(BiblioReferencePropertyDefinitions.PerformerPropertyDefinition);
        RequiredFields[BibliographicSourceType.SoundRecording].Add(BiblioReferencePropertyDefinitions.TitlePropertyDefinition);
        RequiredFields[BibliographicSourceType.SoundRecording].Add(BiblioReferencePropertyDefinitions.FuzzyDateTimeOffsetDefinition);
        RequiredFields[BibliographicSourceType.SoundRecording].Add(BiblioReferencePropertyDefinitions.CityPropertyDefinition);
        RequiredFields[BibliographicSourceType.SoundRecording].Add(BiblioReferencePropertyDefinitions.StateProvincePropertyDefinition);
        RequiredFields[BibliographicSourceType.SoundRecording].Add(BiblioReferencePropertyDefinitions.CountryRegionPropertyDefinition);

        RequiredFields[BibliographicSourceType.Performance].Add(BiblioReferencePropertyDefinitions.TitlePropertyDefinition);
        RequiredFields[BibliographicSourceType.Performance].Add(BiblioReferencePropertyDefinitions.WriterPropertyDefinition);
        RequiredFields[BibliographicSourceType.Performance].Add(BiblioReferencePropertyDefinitions.PerformerPropertyDefinition);
        RequiredFields[BibliographicSourceType.Performance].Add(BiblioReferencePropertyDefinitions.TheaterPropertyDefinition);
        RequiredFields[BibliographicSourceType.Performance].Add(BiblioReferencePropertyDefinitions.CityPropertyDefinition);
        RequiredFields[BibliographicSourceType.Performance].Add(BiblioReferencePropertyDefinitions.StateProvincePropertyDefinition);
        RequiredFields[BibliographicSourceType.Performance].Add(BiblioReferencePropertyDefinitions.CountryRegionPropertyDefinition);
        RequiredFields[BibliographicSourceType.Performance].Add(BiblioReferencePropertyDefinitions.FuzzyDateTimeOffsetDefinition);

        RequiredFields[BibliographicSourceType.Film].Add(BiblioReferencePropertyDefinitions.TitlePropertyDefinition);
        RequiredFields[BibliographicSourceType.Film].Add(BiblioReferencePropertyDefinitions.DirectorPropertyDefinition);
        RequiredFields[BibliographicSourceType.Film].Add(BiblioReferencePropertyDefinitions.FuzzyDateTimeOffsetDefinition);

        RequiredFields[BibliographicSourceType.Interview].Add(BiblioReferencePropertyDefinitions.IntervieweePropertyDefinition);
        RequiredFields[BibliographicSourceType.Interview].Add(BiblioReferencePropertyDefinitions.TitlePropertyDefinition);
        RequiredFields[BibliographicSourceType.Interview].Add(BiblioReferencePropertyDefinitions.InterviewerPropertyDefinition);
        RequiredFields[BibliographicSourceType.Interview].Add(BiblioReferencePropertyDefinitions.FuzzyDateTimeOffsetDefinition);

        RequiredFields[BibliographicSourceType.Patent].Add(BiblioReferencePropertyDefinitions.InventorPropertyDefinition);
        RequiredFields[BibliographicSourceType.Patent].Add(BiblioReferencePropertyDefinitions.FuzzyDateTimeOffsetDefinition);
        RequiredFields[BibliographicSourceType.Patent].Add(BiblioReferencePropertyDefinitions.CountryRegionPropertyDefinition);
        RequiredFields[BibliographicSourceType.Patent].Add(BiblioReferencePropertyDefinitions.PatentNumberPropertyDefinition);

        RequiredFields[BibliographicSourceType.Case].Add(BiblioReferencePropertyDefinitions.TitlePropertyDefinition);
        RequiredFields[BibliographicSourceType.Case].Add(BiblioReferencePropertyDefinitions.CaseNumberPropertyDefinition);
        RequiredFields[BibliographicSourceType.Case].Add(BiblioReferencePropertyDefinitions.CourtPropertyDefinition);
        RequiredFields[BibliographicSourceType.Case].Add(BiblioReferencePropertyDefinitions.FuzzyDateTimeOffsetDefinition);

        RequiredFields[BibliographicSourceType.Miscellaneous].Add(BiblioReferencePropertyDefinitions.AuthorPropertyDefinition);
        RequiredFields[BibliographicSourceType.Miscellaneous].Add(BiblioReferencePropertyDefinitions.TitlePropertyDefinition);
        RequiredFields[BibliographicSourceType.Miscellaneous].Add(BiblioReferencePropertyDefinitions.PublicationTitlePropertyDefinition);
        RequiredFields[BibliographicSourceType.Miscellaneous].Add(BiblioReferencePropertyDefinitions.FuzzyDateTimeOffsetDefinition);
        RequiredFields[BibliographicSourceType.Miscellaneous].Add(BiblioReferencePropertyDefinitions.CityPropertyDefinition);
        RequiredFields[BibliographicSourceType.Miscellaneous].Add(BiblioReferencePropertyDefinitions.StateProvincePropertyDefinition);
        RequiredFields[BibliographicSourceType.Miscellaneous].Add(BiblioReferencePropertyDefinitions.CountryRegionPropertyDefinition);
        RequiredFields[BibliographicSourceType.Miscellaneous].Add(BiblioReferencePropertyDefinitions.PublisherPropertyDefinition);
    }

    #region Citation /////////////////////////////////////////////////////////
    /// <summary>
    /// Builds the in-text citation for a book as up to three parts joined by ', '. Example: Author
    /// 'Smith', empty ShortTitle, Title 'Rivers' and Year '2001' give 'Smith, Rivers, 2001' before
    /// the tag and pattern are applied.
    /// </summary>
    protected override string GetBookCitation(BibliographicSource source)
    {
        var result = new StringBuilder();
        // Each part stays null unless a non-empty value is found, and AddToCitation treats null as
        // skip, so no empty part or stray separator is written.
        string? author = null;
        string? title = null;
        string? year = null;
        var isAuthor = true;
        // Author wins. Editor and then Translator stand in for it, and isAuthor is cleared for
        // them so the title is left out of the citation.
        if (!string.IsNullOrEmpty(source.Author))
        {
            author = source.Author;
        }
        else if (!string.IsNullOrEmpty(source.Editor))
        {
            author = source.Editor;
            isAuthor = false;
        }
        else if (!string.IsNullOrEmpty(source.Translator))
        {
            author = source.Translator;
            isAuthor = false;
        }
        if (!string.IsNullOrEmpty(source.ShortTitle))
        {
            title = source.ShortTitle;
        }
        else if (!string.IsNullOrEmpty(source.Title))
        {
            title = source.Title;
        }
        if (!string.IsNullOrEmpty(source.Year))
        {
            year = source.Year;
        }
        // With every part missing and tags off, the tag name is written instead so the citation is
        // not blank. With tags on, the builder stays empty and ReturnWithTagOption writes the tag
        // alone, so a source with no usable fields shows its tag once in either setting.
        if (author == null && title == null && year == null && !AddTagToCitation)
        {
            result.Append(source.TagName);
        }
        else
        {
            AddToCitation(result, author);
            // Example: Editor 'Jones', Title 'Rivers', Year '1999' and no Author give 'Jones,
            // 1999', with the title dropped.
            if (isAuthor)
            {
                AddToCitation(result, title);
            }
            AddToCitation(result, year);
        }
        // Tag, attached-file note, pattern and non-breaking spaces are applied here, in that
        // order.
        return ReturnWithTagOption(source, result);
    }

    protected override string GetBookSectionCitation(BibliographicSource source)
    {
        var result = new StringBuilder();
        string? author = null;
        string? title = null;
        string? year = null;
        var isAuthor = true;
        if (!string.IsNullOrEmpty(source.Author))
        {
            author = source.Author;
        }
        else if (!string.IsNullOrEmpty(source.BookAuthor))
        {
            author = source.BookAuthor;
            isAuthor = false;
        }
        if (!string.IsNullOrEmpty(source.ShortTitle))
        {
            title = source.ShortTitle;
        }
        else if (!string.IsNullOrEmpty(source.Title))
        {
            title = source.Title;
        }
        else if (!string.IsNullOrEmpty(source.BookTitle))
        {
            title = source.BookTitle;
        }
        if (!string.IsNullOrEmpty(source.Year))
        {
            year = source.Year;
        }
        if (author == null && title == null && year == null && !AddTagToCitation)
        {
            result.Append(source.TagName);
        }
        else
        {
            AddToCitation(result, author);
            if (isAuthor)
            {
                AddToCitation(result, title);
            }
            AddToCitation(result, year);
        }
        return ReturnWithTagOption(source, result);
    }

    protected override string GetJournalArticleCitation(BibliographicSource source)
    {
        var result = new StringBuilder();
        string? author = null;
        string? title = null;
        string? year = null;
        var isAuthor = true;
        if (!string.IsNullOrEmpty(source.Author))
        {
            author = source.Author;
        }
        else if (!string.IsNullOrEmpty(source.Editor))
        {
            author = source.Editor;
            isAuthor = false;
        }
        if (!string.IsNullOrEmpty(source.ShortTitle))
        {
            title = source.ShortTitle;
        }
        else if (!string.IsNullOrEmpty(source.Title))
        {
            title = source.Title;
        }
        if (!string.IsNullOrEmpty(source.Year))
        {
            year = source.Year;
        }
        if (author == null && title == null && year == null && !AddTagToCitation)
        {
            result.Append(source.TagName);
        }
        else
        {
            AddToCitation(result, author);
            if (isAuthor)
            {
                AddToCitation(result, title);
            }
            AddToCitation(result, year);
        }
        return ReturnWithTagOption(source, result);
    }

    /// <summary>
    /// Like the journal article citation, with PeriodicalTitle as the last title fallback; it is
    /// reached only when ShortTitle and Title are both empty.
    /// </summary>
    protected override string GetArticleInAPeriodicalCitation(BibliographicSource source)
    {
        var result = new StringBuilder();
        string? author = null;
        string? title = null;
        string? year = null;
        var isAuthor = true;
        if (!string.IsNullOrEmpty(source.Author))
        {
            author = source.Author;
        }
        else if (!string.IsNullOrEmpty(source.Editor))
        {
            author = source.Editor;
            isAuthor = false;
        }
        if (!string.IsNullOrEmpty(source.ShortTitle))
        {
            title = source.ShortTitle;
        }
        else if (!string.IsNullOrEmpty(source.Title))
        {
            title = source.Title;
        }
        else if (!string.IsNullOrEmpty(source.PeriodicalTitle))
        {
            title = source.PeriodicalTitle;
        }
        if (!string.IsNullOrEmpty(source.Year))
        {
            year = source.Year;
        }
        if (author == null && title == null && year == null && !AddTagToCitation)
        {
            result.Append(source.TagName);
        }
        else
        {
            AddToCitation(result, author);
            if (isAuthor)
            {
                AddToCitation(result, title);
            }
            AddToCitation(result, year);
        }
        return ReturnWithTagOption(source, result);
    }

    protected override string GetConferenceProceedingsCitation(BibliographicSource source)
    {
        var result = new StringBuilder();
        string? author = null;
        string? title = null;
        string? year = null;
        if (!string.IsNullOrEmpty(source.Author))
        {
             author = source.Author;
        }
        if (!string.IsNullOrEmpty(source.ShortTitle))
        {
            title = source.ShortTitle;
        }
        else if (!string.IsNullOrEmpty(source.Title))
        {
            title = source.Title;
        }
        if (!string.IsNullOrEmpty(source.Year))
        {
            year = source.Year;
        }
        if (author == null && title == null && year == null && !AddTagToCitation)
        {
            result.Append(source.TagName);
        }
        else
        {
            AddToCitation(result, author);
            AddToCitation(result, title);
            AddToCitation(result, year);
        }
        return ReturnWithTagOption(source, result);
    }

    /// <summary>
    /// Same three-part rule as conference proceedings: Author only, ShortTitle or Title, and Year,
    /// each written when present.
    /// </summary>
    protected override string GetReportCitation(BibliographicSource source)
    {
        var result = new StringBuilder();
        string? author = null;
        string? title = null;
        string? year = null;
        if (!string.IsNullOrEmpty(source.Author))
        {
            author = source.Author;
        }
        if (!string.IsNullOrEmpty(source.ShortTitle))
        {
            title = source.ShortTitle;
        }
        else if (!string.IsNullOrEmpty(source.Title))
        {
            title = source.Title;
        }
        if (!string.IsNullOrEmpty(source.Year))
        {
            year = source.Year;
        }
        if (author == null && title == null && year == null && !AddTagToCitation)
        {
            result.Append(source.TagName);
        }
        else
        {
            AddToCitation(result, author);
            AddToCitation(result, title);
            AddToCitation(result, year);
        }
        return ReturnWithTagOption(source, result);
    }

    /// <summary>
    /// Web sites share the miscellaneous citation, so they obey HideCitation and the AddAuthor,
    /// AddTitle and AddDate switches, and they need a matching view model.
    /// </summary>
    protected override string GetWebSiteCitation(BibliographicSource source)
    {
        return GetMiscellaneousCitation(source);
    }

    /// <summary>
    /// A document from a web site follows the Author/Editor rule, with NameOfWebSite as the last
    /// title fallback.
    /// </summary>
    protected override string GetDocumentFromWebSiteCitation(BibliographicSource source)
    {
        var result = new StringBuilder();
        string? author = null;
        string? title = null;
        string? year = null;
        var isAuthor = true;
        if (!string.IsNullOrEmpty(source.Author))
        {
            author = source.Author;
        }
        else if (!string.IsNullOrEmpty(source.Editor))
        {
            author = source.Editor;
            isAuthor = false;
        }
        if (!string.IsNullOrEmpty(source.ShortTitle))
        {
            title = source.ShortTitle;
        }
        else if (!string.IsNullOrEmpty(source.Title))
        {
            title = source.Title;
        }
        else if (!string.IsNullOrEmpty(source.NameOfWebSite))
        {
            title = source.NameOfWebSite;
        }
        if (!string.IsNullOrEmpty(source.Year))
        {
            year = source.Year;
        }
        if (author == null && title == null && year == null && !AddTagToCitation)
        {
            result.Append(source.TagName);
        }
        else
        {
            AddToCitation(result, author);
            if (isAuthor)
            {
                AddToCitation(result, title);
            }
            AddToCitation(result, year);
        }
        return ReturnWithTagOption(source, result);
    }

    /// <summary>
    /// Electronic sources follow the Author/Editor rule, with PublicationTitle as the last title
    /// fallback.
    /// </summary>
    protected override string GetElectronicSourceCitation(BibliographicSource source)
    {
        var result = new StringBuilder();
        string? author = null;
        string? title = null;
        string? year = null;
        var isAuthor = true;
        if (!string.IsNullOrEmpty(source.Author))
        {
            author = source.Author;
        }
        else if (!string.IsNullOrEmpty(source.Editor))
        {
            author = source.Editor;
            isAuthor = false;
        }
        if (!string.IsNullOrEmpty(source.ShortTitle))
        {
            title = source.ShortTitle;
        }
        else if (!string.IsNullOrEmpty(source.Title))
        {
            title = source.Title;
        }
        else if (!string.IsNullOrEmpty(source.PublicationTitle))
        {
            title = source.PublicationTitle;
        }
        if (!string.IsNullOrEmpty(source.Year))
        {
            year = source.Year;
        }
        if (author == null && title == null && year == null && !AddTagToCitation)
        {
            result.Append(source.TagName);
        }
        else
        {
            AddToCitation(result, author);
            if (isAuthor)
            {
                AddToCitation(result, title);
            }
            AddToCitation(result, year);
        }
        return ReturnWithTagOption(source, result);
    }

    /// <summary>
    /// Art has no separate author part. The single name slot prefers Artist, then ShortTitle, Title
    /// and PublicationTitle, so an artist hides the title. Example: Artist 'Smith' and Year '1665'
    /// give 'Smith, 1665'.
    /// </summary>
    protected override string GetArtCitation(BibliographicSource source)
    {
        var result = new StringBuilder();
        string? title = null;
        string? year = null;
        if (!string.IsNullOrEmpty(source.Artist))
        {
            title = source.Artist;
        }
        else if (!string.IsNullOrEmpty(source.ShortTitle))
        {
            title = source.ShortTitle;
        }
        else if (!string.IsNullOrEmpty(source.Title))
        {
            title = source.Title;
        }
        else if (!string.IsNullOrEmpty(source.PublicationTitle))
        {
            title = source.PublicationTitle;
        }
        if (!string.IsNullOrEmpty(source.Year))
        {
            year = source.Year;
        }
        // Only two parts exist here, so the fallback check leaves author out.
        if (title == null && year == null && !AddTagToCitation)
        {
            result.Append(source.TagName);
        }
        else
        {
            AddToCitation(result, title);
            AddToCitation(result, year);
        }
        return ReturnWithTagOption(source, result);
    }

    /// <summary>
    /// Sound recordings fill one name slot from Artist, Composer, ShortTitle, Title and AlbumTitle,
    /// in that order, followed by the year. The first non-empty value wins and the rest are
    /// ignored.
    /// </summary>
    protected override string GetSoundRecordingCitation(BibliographicSource source)
    {
        var result = new StringBuilder();
        string? title = null;
        string? year = null;
        if (!string.IsNullOrEmpty(source.Artist))
        {
            title = source.Artist;
        }
        else if (!string.IsNullOrEmpty(source.Composer))
        {
            title = source.Composer;
        }
        else if (!string.IsNullOrEmpty(source.ShortTitle))
        {
            title = source.ShortTitle;
        }
        else if (!string.IsNullOrEmpty(source.Title))
        {
            title = source.Title;
        }
        else if (!string.IsNullOrEmpty(source.AlbumTitle))
        {
            title = source.AlbumTitle;
        }
        if (!string.IsNullOrEmpty(source.Year))
        {
            year = source.Year;
        }
        if (title == null && year == null && !AddTagToCitation)
        {
            result.Append(source.TagName);
        }
        else
        {
            AddToCitation(result, title);
            AddToCitation(result, year);
        }
        return ReturnWithTagOption(source, result);
    }

    /// <summary>
    /// Performances take the lead name from Writer, then Performer, then Director. Writer and
    /// Performer keep the title in the citation; Director clears isAuthor and drops it. Example:
    /// Director 'Smith', Title 'Play' and Year '2010' give 'Smith, 2010'.
    /// </summary>
    protected override string GetPerformanceCitation(BibliographicSource source)
    {
        var result = new StringBuilder();
        string? author = null;
        string? title = null;
        string? year = null;
        var isAuthor = true;
        if (!string.IsNullOrEmpty(source.Writer))
        {
            author = source.Writer;
        }
        else if (!string.IsNullOrEmpty(source.Performer))
        {
            author = source.Performer;
        }
        else if (!string.IsNullOrEmpty(source.Director))
        {
            author = source.Director;
            isAuthor = false;
        }
        if (!string.IsNullOrEmpty(source.ShortTitle))
        {
            title = source.ShortTitle;
        }
        else if (!string.IsNullOrEmpty(source.Title))
        {
            title = source.Title;
        }
        if (!string.IsNullOrEmpty(source.Year))
        {
            year = source.Year;
        }
        if (author == null && title == null && year == null && !AddTagToCitation)
        {
            result.Append(source.TagName);
        }
        else
        {
            AddToCitation(result, author);
            if (isAuthor)
            {
                AddToCitation(result, title);
            }
            AddToCitation(result, year);
        }
        return ReturnWithTagOption(source, result);
    }

    /// <summary>
    /// Same lead-name order and isAuthor rule as performances: Writer or Performer keep the title,
    /// and Director drops it.
    /// </summary>
    protected override string GetFilmCitation(BibliographicSource source)
    {
        var result = new StringBuilder();
        string? author = null;
        string? title = null;
        string? year = null;
        var isAuthor = true;
        if (!string.IsNullOrEmpty(source.Writer))
        {
            author = source.Writer;
        }
        else if (!string.IsNullOrEmpty(source.Performer))
        {
            author = source.Performer;
        }
        else if (!string.IsNullOrEmpty(source.Director))
        {
            author = source.Director;
            isAuthor = false;
        }
        if (!string.IsNullOrEmpty(source.ShortTitle))
        {
            title = source.ShortTitle;
        }
        else if (!string.IsNullOrEmpty(source.Title))
        {
            title = source.Title;
        }
        if (!string.IsNullOrEmpty(source.Year))
        {
            year = source.Year;
        }
        if (author == null && title == null && year == null && !AddTagToCitation)
        {
            result.Append(source.TagName);
        }
        else
        {
            AddToCitation(result, author);
            if (isAuthor)
            {
                AddToCitation(result, title);
            }
            AddToCitation(result, year);
        }
        return ReturnWithTagOption(source, result);
    }

    /// <summary>
    /// Interviews use one name slot filled from Interviewee, Editor, Translator, ShortTitle, Title
    /// and BroadcastTitle, in that order, plus the year.
    /// </summary>
    protected override string GetInterviewCitation(BibliographicSource source)
    {
        var result = new StringBuilder();
        string? title = null;
        string? year = null;
        if (!string.IsNullOrEmpty(source.Interviewee))
        {
            title = source.Interviewee;
        }
        else if (!string.IsNullOrEmpty(source.Editor))
        {
            title = source.Editor;
        }
        else if (!string.IsNullOrEmpty(source.Translator))
        {
            title = source.Translator;
        }
        else if (!string.IsNullOrEmpty(source.ShortTitle))
        {
            title = source.ShortTitle;
        }
        else if (!string.IsNullOrEmpty(source.Title))
        {
            title = source.Title;
        }
        else if (!string.IsNullOrEmpty(source.BroadcastTitle))
        {
            title = source.BroadcastTitle;
        }
        if (!string.IsNullOrEmpty(source.Year))
        {
            year = source.Year;
        }
        if (title == null && year == null && !AddTagToCitation)
        {
            result.Append(source.TagName);
        }
        else
        {
            AddToCitation(result, title);
            AddToCitation(result, year);
        }
        return ReturnWithTagOption(source, result);
    }

    /// <summary>
    /// Patents fill one name slot from Inventor, Editor, Translator, ShortTitle and Title, in that
    /// order, plus the year.
    /// </summary>
    protected override string GetPatentCitation(BibliographicSource source)
    {
        var result = new StringBuilder();
        string? title = null;
        string? year = null;
        if (!string.IsNullOrEmpty(source.Inventor))
        {
            title = source.Inventor;
        }
        else if (!string.IsNullOrEmpty(source.Editor))
        {
            title = source.Editor;
        }
        else if (!string.IsNullOrEmpty(source.Translator))
        {
            title = source.Translator;
        }
        else if (!string.IsNullOrEmpty(source.ShortTitle))
        {
            title = source.ShortTitle;
        }
        else if (!string.IsNullOrEmpty(source.Title))
        {
            title = source.Title;
        }
        if (!string.IsNullOrEmpty(source.Year))
        {
            year = source.Year;
        }
        if (title == null && year == null && !AddTagToCitation)
        {
            result.Append(source.TagName);
        }
        else
        {
            AddToCitation(result, title);
            AddToCitation(result, year);
        }
        return ReturnWithTagOption(source, result);
    }

    protected override string GetCaseCitation(BibliographicSource source)
    {
        var result = new StringBuilder();
        string? author = null;
        string? title = null;
        string? year = null;
        if (!string.IsNullOrEmpty(source.Author))
        {
            author = source.Author;
        }
        if (!string.IsNullOrEmpty(source.ShortTitle))
        {
            title = source.ShortTitle;
        }
        else if (!string.IsNullOrEmpty(source.Title))
        {
            title = source.Title;
        }
        if (!string.IsNullOrEmpty(source.Year))
        {
            year = source.Year;
        }
        if (author == null && title == null && year == null && !AddTagToCitation)
        {
            result.Append(source.TagName);
        }
        else
        {
            AddToCitation(result, author);
            AddToCitation(result, title);
            AddToCitation(result, year);
        }
        return ReturnWithTagOption(source, result);
    }

    /// <summary>
    /// Unlike the other citation methods, this reads fields from the view model whose TagName
    /// matches the source, not from the source itself, and it applies the AddAuthor, AddTitle and
    /// AddDate switches. It also serves web site citations.
    /// </summary>
    protected override string GetMiscellaneousCitation(BibliographicSource source)
    {
        // Returns before ReturnWithTagOption, so a hidden citation gets no tag, no attached-file
        // note and no pattern text.
        if (HideCitation)
        {
            return string.Empty;
        }

        var vm = GetBibliographicSourceViewModel(source);
        // Without a matching view model there is nothing to read, and the result is empty in the
        // same way as a hidden citation.
        if (vm == null)
        {
            return string.Empty;
        }

        var result = new StringBuilder();
        string? author = null;
        string? title = null;
        string? date = null;
        var isAuthor = true;
        // With AddAuthor off, author stays null and isAuthor stays true, so the title is still
        // shown when AddTitle is on.
        if (AddAuthor)
        {
            if (!string.IsNullOrEmpty(vm.Author))
            {
                author = vm.Author;
            }
            else if (!string.IsNullOrEmpty(vm.Editor))
            {
                author = vm.Editor;
                isAuthor = false;
            }
            else if (!string.IsNullOrEmpty(vm.Translator))
            {
                author = vm.Translator;
                isAuthor = false;
            }
        }
        if (AddTitle)
        {
            if (!string.IsNullOrEmpty(vm.ShortTitle))
            {
                title = vm.ShortTitle;
            }
            else if (!string.IsNullOrEmpty(vm.Title))
            {
                title = vm.Title;
            }
            else if (!string.IsNullOrEmpty(vm.PublicationTitle))
            {
                title = vm.PublicationTitle;
            }
        }
        // A date is built only when at least one of month, day or year is set. Example: Month '3',
        // empty Day and Year '2020' give '3/??/2020'; Year '2020' alone gives '??/??/2020'.
        if (AddDate)
        {
            if (!string.IsNullOrEmpty(vm.FuzzyDateTimeOffset.Month) ||
                !string.IsNullOrEmpty(vm.FuzzyDateTimeOffset.Day) ||
                !string.IsNullOrEmpty(vm.FuzzyDateTimeOffset.Year))
            {
                if (!string.IsNullOrEmpty(vm.FuzzyDateTimeOffset.Month))
                {
                    date = vm.FuzzyDateTimeOffset.Month;
                }
                else
                {
                    date = "??";
                }
                if (!string.IsNullOrEmpty(vm.FuzzyDateTimeOffset.Day))
                {
                    date = $"{date}/{vm.FuzzyDateTimeOffset.Day}";
                }
                else
                {
                    date = $"{date}/??";
                }
                if (!string.IsNullOrEmpty(vm.FuzzyDateTimeOffset.Year))
                {
                    date = $"{date}/{vm.FuzzyDateTimeOffset.Year}";
                }
                else
                {
                    date = $"{date}/????";
                }
            }
        }
        // vm.TagName equals source.TagName here because the view model was found by that
        // comparison.
        if (author == null && title == null && date == null && !AddTagToCitation)
        {
            result.Append(vm.TagName);
        }
        else
        {
            AddToCitation(result, author);
            if (isAuthor)
            {
                AddToCitation(result, title);
            }
            AddToCitation(result, date);
        }
        return ReturnWithTagOption(source, result);
    }
    #endregion ///////////////////////////////////////////////////////////////

    #region Bibliography /////////////////////////////////////////////////////
    /// <summary>
    /// Trace with Author 'Smith', Year '2001', Title 'Rivers', Edition '2nd', City 'London' and
    /// Publisher 'Pub': plain 'Smith. (2001). ', then italic 'Rivers', then ' (2nd ed.). London:
    /// Pub.' in the last Span, before the tag is prefixed.
    /// </summary>
    protected override Paragraph GetBookBibliographyRecord(BibliographicSource source)
    {
        var sb = new StringBuilder();
        var paragraph = new Paragraph();
        if (!string.IsNullOrEmpty(source.Author))
        {
            sb.Append(source.Author).Append(".");
        }
        else if (!string.IsNullOrEmpty(source.Editor))
        {
            sb.Append(source.Editor).Append(" (Ed.).");
        }
        // Without author or editor the title moves to the front, giving 'Rivers (2nd ed.).
        // (2001).'; InsertYear writes '(n.d.).' when Year is empty.
        if (string.IsNullOrEmpty(source.Author) && string.IsNullOrEmpty(source.Editor))
        {
            InsertTitleItalic(paragraph, sb, source);
            InsertYear(paragraph, sb, source);
        }
        else
        {
            InsertYear(paragraph, sb, source);
            InsertTitleItalic(paragraph, sb, source);
        }
        // Adds the editor only when an author took the lead, plus any translator, in one
        // parenthetical.
        InsertEditorTranslator(sb, source);
        InsertCityStateCountry(paragraph, sb, source);
        // Text still in the builder after the last helper must be added as a final Span, or it is
        // lost.
        paragraph.Children.Add(new Span(sb.ToString()));
        return ReturnWithTagOption(source, paragraph);
    }

    /// <summary>
    /// The chapter title is written as plain text; the containing book title is italicised later by
    /// InsertBookAuthorEditorBookTitle. A typical ending is 'Smith. (2001). Chapter. In Jones
    /// (Ed.), Book (p. 5-9). London: Pub.'
    /// </summary>
    protected override Paragraph GetBookSectionBibliographyRecord(BibliographicSource source)
    {
        var sb = new StringBuilder();
        var paragraph = new Paragraph();
        if (!string.IsNullOrEmpty(source.Author))
        {
            sb.Append(source.Author).Append(".");
        }
        // The date follows the author position even when no author is set, unlike the book layout.
        InsertYear(paragraph, sb, source);
        if (!string.IsNullOrEmpty(source.Title))
        {
            AddWhiteSpaceIfNecessary(paragraph, sb);
            sb.Append(source.Title).Append(".");
        }
        InsertBookAuthorEditorBookTitle(paragraph, sb, source);
        InsertCityStateCountry(paragraph, sb, source);
        paragraph.Children.Add(new Span(sb.ToString()));
        return ReturnWithTagOption(source, paragraph);
    }

    /// <summary>
    /// Example: Author 'Smith', Year '2001', Month 'May', Title 'Waves', JournalName 'Sea', Volume
    /// '4', Issue '2' and Pages '1-9' give 'Smith. (2001, May). Waves. ', then italic 'Sea' and ',
    /// 4', then '(2), 1-9.'
    /// </summary>
    protected override Paragraph GetJournalArticleBibliographyRecord(BibliographicSource source)
    {
        var sb = new StringBuilder();
        var paragraph = new Paragraph();
        if (!string.IsNullOrEmpty(source.Author))
        {
            sb.Append(source.Author).Append(".");
        }
        else if (!string.IsNullOrEmpty(source.Editor))
        {
            sb.Append(source.Editor).Append(" (Ed.).");
        }
        // Without author or editor the title leads and the date follows it.
        if (string.IsNullOrEmpty(source.Author) && string.IsNullOrEmpty(source.Editor))
        {
            if (!string.IsNullOrEmpty(source.Title))
            {
                AddWhiteSpaceIfNecessary(paragraph, sb);
                sb.Append(source.Title).Append(".");
            }
            InsertYear(paragraph, sb, source, true);
        }
        else
        {
            InsertYear(paragraph, sb, source, true);
            if (!string.IsNullOrEmpty(source.Title))
            {
                AddWhiteSpaceIfNecessary(paragraph, sb);
                sb.Append(source.Title).Append(".");
            }
        }
        // When both Author and Editor are set, the editor did not take the lead position, so it is
        // added after the title in parentheses.
        if (!string.IsNullOrEmpty(source.Author) && !string.IsNullOrEmpty(source.Editor))
        {
            AddWhiteSpaceIfNecessary(paragraph, sb);
            sb.Append($"({source.Editor}, Ed.)");
        }
        var addedSomethingAfterTitle = false;
        // The journal name must be italic, so the plain text so far, with its trailing space, is
        // flushed into its own Span first.
        if (!string.IsNullOrEmpty(source.JournalName))
        {
            AddWhiteSpaceIfNecessary(paragraph, sb);
            paragraph.Children.Add(new Span(sb.ToString()));
            sb.Clear();
            var span = new Span(source.JournalName)
            {
                FontStyle = FontStyles.Italic
            };
            paragraph.Children.Add(span);
            addedSomethingAfterTitle = true;
        }
        // The comma before the volume belongs to the italic run and is written only when a journal
        // name precedes it; plain text is flushed first only if some is waiting.
        if (!string.IsNullOrEmpty(source.Volume))
        {
            var volume = string.Empty;
            if (!string.IsNullOrEmpty(source.JournalName))
            {
                volume = ",";
            }
            volume += " " + source.Volume;
            if (sb.Length > 0)
            {
                paragraph.Children.Add(new Span(sb.ToString()));
                sb.Clear();
            }
            var span = new Span(volume)
            {
                FontStyle = FontStyles.Italic
            };
            paragraph.Children.Add(span);
            addedSomethingAfterTitle = true;
        }
        // The issue number sits directly after the italic volume with no space; a space is added
        // only when no journal name or volume came before it.
        if (!string.IsNullOrEmpty(source.Issue))
        {
            if (string.IsNullOrEmpty(source.JournalName) && string.IsNullOrEmpty(source.Volume))
            {
                sb.Append(" ");
            }
            sb.Append("(").Append(source.Issue).Append(")");
            addedSomethingAfterTitle = true;
        }
        // addedSomethingAfterTitle decides both the comma before the pages and the closing period,
        // so a record with no journal details ends with the title's own period.
        if (!string.IsNullOrEmpty(source.Pages))
        {
            if (addedSomethingAfterTitle)
            {
                sb.Append(",");
            }
            sb.Append(" ");
            sb.Append(source.Pages);
            addedSomethingAfterTitle = true;
        }
        if (addedSomethingAfterTitle)
        {
            sb.Append(".");
        }
        paragraph.Children.Add(new Span(sb.ToString()));
        return ReturnWithTagOption(source, paragraph);
    }

    /// <summary>
    /// Same layout as the journal article, with PeriodicalTitle in italics and the pages prefixed
    /// with 'p. '.
    /// </summary>
    protected override Paragraph GetArticleInAPeriodicalBibliographyRecord(BibliographicSource source)
    {
        var sb = new StringBuilder();
        var paragraph = new Paragraph();
        if (!string.IsNullOrEmpty(source.Author))
        {
            sb.Append(source.Author).Append(".");
        }
        else if (!string.IsNullOrEmpty(source.Editor))
        {
            sb.Append(source.Editor).Append(" (Ed.).");
        }
        if (string.IsNullOrEmpty(source.Author) && string.IsNullOrEmpty(source.Editor))
        {
            if (!string.IsNullOrEmpty(source.Title))
            {
                AddWhiteSpaceIfNecessary(paragraph, sb);
                sb.Append(source.Title).Append(".");
            }
            InsertYear(paragraph, sb, source, true);
        }
        else
        {
            InsertYear(paragraph, sb, source, true);
            if (!string.IsNullOrEmpty(source.Title))
            {
                AddWhiteSpaceIfNecessary(paragraph, sb);
                sb.Append(source.Title).Append(".");
            }
        }
        if (!string.IsNullOrEmpty(source.Author) && !string.IsNullOrEmpty(source.Editor))
        {
            AddWhiteSpaceIfNecessary(paragraph, sb);
            sb.Append($"({source.Editor}, Ed.)");
        }
        var addedSomethingAfterTitle = false;
        if (!string.IsNullOrEmpty(source.PeriodicalTitle))
        {
            AddWhiteSpaceIfNecessary(paragraph, sb);
            paragraph.Children.Add(new Span(sb.ToString()));
            sb.Clear();
            var span = new Span(source.PeriodicalTitle)
            {
                FontStyle = FontStyles.Italic
            };
            paragraph.Children.Add(span);
            addedSomethingAfterTitle = true;
        }
        if (!string.IsNullOrEmpty(source.Volume))
        {
            var volume = string.Empty;
            if (!string.IsNullOrEmpty(source.PeriodicalTitle))
            {
                volume = ",";
            }
            volume += " " + source.Volume;
            if (sb.Length > 0)
            {
                paragraph.Children.Add(new Span(sb.ToString()));
                sb.Clear();
            }
            var span = new Span(volume)
            {
                FontStyle = FontStyles.Italic
            };
            paragraph.Children.Add(span);
            addedSomethingAfterTitle = true;
        }
        if (!string.IsNullOrEmpty(source.Issue))
        {
            if (string.IsNullOrEmpty(source.PeriodicalTitle) && string.IsNullOrEmpty(source.Volume))
            {
                sb.Append(" ");
            }
            sb.Append("(").Append(source.Issue).Append(")");
            addedSomethingAfterTitle = true;
        }
        if (!string.IsNullOrEmpty(source.Pages))
        {
            if (addedSomethingAfterTitle)
            {
                sb.Append(",");
            }
            sb.Append(" ");
            sb.Append("p. ").Append(source.Pages);
            addedSomethingAfterTitle = true;
        }
        if (addedSomethingAfterTitle)
        {
            sb.Append(".");
        }
        paragraph.Children.Add(new Span(sb.ToString()));
        return ReturnWithTagOption(source, paragraph);
    }

    /// <summary>
    /// Example with Author 'Smith', Editor 'Jones', Title 'Talk', Year '2001',
    /// ConferencePublicationName 'Conf', Volume '3', Pages '5-9', City 'Rome' and Publisher 'Pub':
    /// 'Smith. (2001). Talk. In Jones (Ed.), ', italic 'Conf', '. ', italic '3', then ', p. 5-9.
    /// Rome: Pub.'
    /// </summary>
    protected override Paragraph GetConferenceProceedingsBibliographyRecord(BibliographicSource source)
    {
        var sb = new StringBuilder();
        var paragraph = new Paragraph();
        if (!string.IsNullOrEmpty(source.Author))
        {
            sb.Append(source.Author).Append(".");
        }
        else if (!string.IsNullOrEmpty(source.Editor))
        {
            sb.Append(source.Editor).Append(" (Ed.).");
        }
        if (string.IsNullOrEmpty(source.Author) && string.IsNullOrEmpty(source.Editor))
        {
            if (!string.IsNullOrEmpty(source.Title))
            {
                AddWhiteSpaceIfNecessary(paragraph, sb);
                sb.Append(source.Title).Append(".");
            }
            InsertYear(paragraph, sb, source);
        }
        else
        {
            InsertYear(paragraph, sb, source);
            if (!string.IsNullOrEmpty(source.Title))
            {
                AddWhiteSpaceIfNecessary(paragraph, sb);
                sb.Append(source.Title).Append(".");
            }
        }
        var addedSomethingAfterTitle = false;
        // An editor is shown after the title only when an author took the lead; otherwise any
        // editor already led the record.
        if (!string.IsNullOrEmpty(source.Author) && !string.IsNullOrEmpty(source.Editor))
        {
            AddWhiteSpaceIfNecessary(paragraph, sb);
            sb.Append($"In {source.Editor} (Ed.)");
            addedSomethingAfterTitle = true;
        }
        if (!string.IsNullOrEmpty(source.ConferencePublicationName))
        {
            // The comma separates 'In Jones (Ed.)' from the italic name and is written only when
            // that clause was written.
            if (!string.IsNullOrEmpty(source.Editor) && !string.IsNullOrEmpty(source.Author))
            {
                sb.Append(",");
            }
            sb.Append(" ");
            paragraph.Children.Add(new Span(sb.ToString()));
            sb.Clear();
            var span = new Span(source.ConferencePublicationName)
            {
                FontStyle = FontStyles.Italic
            };
            paragraph.Children.Add(span);
            addedSomethingAfterTitle = true;
        }
        if (addedSomethingAfterTitle)
        {
            sb.Append(".");
        }
        // The flag is reset so the volume and pages group is judged on its own and gets its own
        // closing period.
        addedSomethingAfterTitle = false;
        if (!string.IsNullOrEmpty(source.Volume))
        {
            sb.Append(" ");
            paragraph.Children.Add(new Span(sb.ToString()));
            sb.Clear();
            var span = new Span(source.Volume)
            {
                FontStyle = FontStyles.Italic
            };
            paragraph.Children.Add(span);
            addedSomethingAfterTitle = true;
        }
        if (!string.IsNullOrEmpty(source.Pages))
        {
            if (addedSomethingAfterTitle)
            {
                sb.Append(",");
            }
            sb.Append(" ");
            // Without a volume the pages go in parentheses, as in ' (p. 5-9).'; after a volume
            // they follow a comma, as in ', p. 5-9.'.
            if (!addedSomethingAfterTitle)
            {
                sb.Append("(");
            }
            sb.Append($"p. {source.Pages}");
            if (!addedSomethingAfterTitle)
            {
                sb.Append(")");
            }
            addedSomethingAfterTitle = true;
        }
        if (addedSomethingAfterTitle)
        {
            sb.Append(".");
        }
        // State and country are left out here; city and publisher may still follow.
        InsertCityStateCountry(paragraph, sb, source, false);
        paragraph.Children.Add(new Span(sb.ToString()));
        return ReturnWithTagOption(source, paragraph);
    }

    /// <summary>
    /// Report layout: author, date, italic title without edition or volume, then a group of report
    /// type, institution and department, then place and publisher. ReportType is shown only when
    /// Publisher is empty.
    /// </summary>
    protected override Paragraph GetReportBibliographyRecord(BibliographicSource source)
    {
        var sb = new StringBuilder();
        var paragraph = new Paragraph();
        if (!string.IsNullOrEmpty(source.Author))
        {
            sb.Append(source.Author).Append(".");
        }
        InsertYear(paragraph, sb, source);
        InsertTitleItalic(paragraph, sb, source, false);
        var publisherIsEmtpy = string.IsNullOrEmpty(source.Publisher);
        var reportTypeIsEmpty = string.IsNullOrEmpty(source.ReportType);
        var institutionIsEmpty = string.IsNullOrEmpty(source.Institution);
        var departmentIsEmpty = string.IsNullOrEmpty(source.Department);
        var cityIsEmpty = string.IsNullOrEmpty(source.City);
        var addedSomething = false;
        if (publisherIsEmtpy && !reportTypeIsEmpty)
        {
            AddWhiteSpaceIfNecessary(paragraph, sb);
            sb.Append(source.ReportType);
            // A comma follows the report type only when another part of the group, or a city,
            // comes after it.
            if (!institutionIsEmpty || !departmentIsEmpty || !cityIsEmpty)
            {
                sb.Append(",");
            }
            addedSomething = true;
        }
        if (!institutionIsEmpty)
        {
            AddWhiteSpaceIfNecessary(paragraph, sb);
            sb.Append(source.Institution);
            addedSomething = true;
            // && binds tighter than ||, so this reads: department present, or city present while
            // publisher is empty. Example: Institution 'Inst' and City 'Rome' with no Publisher or
            // Department write 'Inst,' and clear addedSomething, so the group gets no period and
            // continues with ' Rome.'
            if (!departmentIsEmpty || !cityIsEmpty && publisherIsEmtpy)
            {
                sb.Append(",");
                addedSomething = !departmentIsEmpty;
            }
        }
        if (!departmentIsEmpty)
        {
            AddWhiteSpaceIfNecessary(paragraph, sb);
            sb.Append(source.Department);
            addedSomething = true;
            if (!cityIsEmpty && publisherIsEmtpy)
            {
                sb.Append(",");
                // After a trailing comma the group must not also get a period, so the flag is
                // cleared.
                addedSomething = false;
            }
        }
        // The period closes the group only when it ended on a value rather than on a comma.
        if (addedSomething)
        {
            sb.Append(".");
        }
        InsertCityStateCountry(paragraph, sb, source, false);
        paragraph.Children.Add(new Span(sb.ToString()));
        return ReturnWithTagOption(source, paragraph);
    }

    /// <summary>
    /// Example: Author 'Smith', Year '2020', Month 'May', Title 'Home', YearAccessed '2021',
    /// MonthAccessed 'June', DayAccessed '2', NameOfWebSite 'Site' and URL 'u' give 'Smith. (2020,
    /// May). ', italic 'Home', then '. Retrieved June 2, 2021, from Site: u'.
    /// </summary>
    protected override Paragraph GetWebSiteBibliographyRecord(BibliographicSource source)
    {
        var sb = new StringBuilder();
        var paragraph = new Paragraph();
        var authorIsEmpty = string.IsNullOrEmpty(source.Author);
        var editorIsEmpty = string.IsNullOrEmpty(source.Editor);
        if (!authorIsEmpty)
        {
            sb.Append(source.Author).Append(".");
        }
        else if (!editorIsEmpty)
        {
            sb.Append(source.Editor).Append(" (Ed.).");
        }
        // Without author or editor the page title leads, then the date.
        if (authorIsEmpty && editorIsEmpty)
        {
            InsertNameOfWebpageVersion(paragraph, sb, source);
            InsertYear(paragraph, sb, source, true);
        }
        else
        {
            InsertYear(paragraph, sb, source, true);
            InsertNameOfWebpageVersion(paragraph, sb, source);
        }
        // Producer, production company and, when both Author and Editor are set, the editor go
        // into one parenthetical.
        InsertEditorProducerNameProductionCompany(paragraph, sb, source);
        // The returned flag tells InsertNameOfWebsiteUrl whether to continue with ', from ' or to
        // start with ' Retrieved from '.
        var addedYearAccessedBefore = InsertYearAccessed(paragraph, sb, source);
        InsertNameOfWebsiteUrl(sb, source, addedYearAccessedBefore);
        paragraph.Children.Add(new Span(sb.ToString()));
        return ReturnWithTagOption(source, paragraph);
    }

    /// <summary>
    /// Like the web site record, but the version is left out and no producer group is written; an
    /// editor who did not lead is added as ' (Jones, Ed.)'.
    /// </summary>
    protected override Paragraph GetDocumentFromWebSiteBibliographyRecord(BibliographicSource source)
    {
        var sb = new StringBuilder();
        var paragraph = new Paragraph();
        var authorIsEmpty = string.IsNullOrEmpty(source.Author);
        var editorIsEmpty = string.IsNullOrEmpty(source.Editor);
        if (!authorIsEmpty)
        {
            sb.Append(source.Author).Append(".");
        }
        else if (!editorIsEmpty)
        {
            sb.Append(source.Editor).Append(" (Ed.).");
        }
        if (authorIsEmpty && editorIsEmpty)
        {
            InsertNameOfWebpageVersion(paragraph, sb, source, false);
            InsertYear(paragraph, sb, source, true);
        }
        else
        {
            InsertYear(paragraph, sb, source, true);
            InsertNameOfWebpageVersion(paragraph, sb, source, false);
        }
        if (!authorIsEmpty && !editorIsEmpty)
        {
            AddWhiteSpaceIfNecessary(paragraph, sb);
            sb.Append($"({source.Editor}, Ed.)");
        }
        var addedYearAccessedBefore = InsertYearAccessed(paragraph, sb, source);
        InsertNameOfWebsiteUrl(sb, source, addedYearAccessedBefore);
        paragraph.Children.Add(new Span(sb.ToString()));
        return ReturnWithTagOption(source, paragraph);
    }

    /// <summary>
    /// Electronic sources: plain title, date with month and day, italic publication title and
    /// volume, then edition, editor and translator, full place and publisher, accessed date and
    /// URL.
    /// </summary>
    protected override Paragraph GetElectronicSourceBibliographyRecord(BibliographicSource source)
    {
        var sb = new StringBuilder();
        var paragraph = new Paragraph();
        var authorIsEmpty = string.IsNullOrEmpty(source.Author);
        var editorIsEmpty = string.IsNullOrEmpty(source.Editor);
        if (!authorIsEmpty)
        {
            sb.Append(source.Author).Append(".");
        }
        else if (!editorIsEmpty)
        {
            sb.Append(source.Editor).Append(" (Ed.).");
        }
        if (string.IsNullOrEmpty(source.Author) && string.IsNullOrEmpty(source.Editor))
        {
            if (!string.IsNullOrEmpty(source.Title))
            {
                AddWhiteSpaceIfNecessary(paragraph, sb);
                sb.Append(source.Title).Append(".");
            }
            InsertYear(paragraph, sb, source, true);
        }
        else
        {
            InsertYear(paragraph, sb, source, true);
            if (!string.IsNullOrEmpty(source.Title))
            {
                AddWhiteSpaceIfNecessary(paragraph, sb);
                sb.Append(source.Title).Append(".");
            }
        }
        // The italic publication title and volume make this call flush the plain text written so
        // far.
        InsertPublicationTitleItalicVolumeItalicEdition(paragraph, sb, source);
        InsertEditorTranslator(sb, source);
        InsertCityStateCountry(paragraph, sb, source);
        var addedYearAccessedBefore = InsertYearAccessed(paragraph, sb, source);
        // NameOfWebSite is left out here, so only the URL follows the retrieval words.
        InsertNameOfWebsiteUrl(sb, source, addedYearAccessedBefore, false);
        paragraph.Children.Add(new Span(sb.ToString()));
        return ReturnWithTagOption(source, paragraph);
    }

    /// <summary>
    /// Example: Artist 'Smith', Title 'Sunset', Institution 'Museum' and City 'Rome' give 'Smith.
    /// ', italic 'Sunset', then '. Museum, Rome.'
    /// </summary>
    protected override Paragraph GetArtBibliographyRecord(BibliographicSource source)
    {
        var sb = new StringBuilder();
        var paragraph = new Paragraph();
        var artistIsEmpty = string.IsNullOrEmpty(source.Artist);
        var titleIsEmpty = string.IsNullOrEmpty(source.Title);
        var publicationTitleIsEmpty = string.IsNullOrEmpty(source.PublicationTitle);
        var institutionIsEmpty = string.IsNullOrEmpty(source.Institution);
        // Location counts as present when any of city, state or country is set.
        var locationIsEmpty = string.IsNullOrEmpty(source.City) && string.IsNullOrEmpty(source.StateProvince) && string.IsNullOrEmpty(source.CountryRegion);
        if (!artistIsEmpty)
        {
            sb.Append(source.Artist).Append(".");
        }
        // The title is italic only when there is no publication title; otherwise the publication
        // title takes the italics and the title is plain.
        if (!titleIsEmpty)
        {
            if (publicationTitleIsEmpty)
            {
                InsertTitleItalic(paragraph, sb, source, false);
            }
            else
            {
                AddWhiteSpaceIfNecessary(paragraph, sb);
                sb.Append(source.Title).Append(".");
            }
        }
        // Volume and edition are excluded here, so only the publication title can be written.
        InsertPublicationTitleItalicVolumeItalicEdition(paragraph, sb, source, false);
        if (!institutionIsEmpty)
        {
            AddWhiteSpaceIfNecessary(paragraph, sb);
            // A comma leads into the location when a city, state or country follows; otherwise the
            // institution ends with a period.
            sb.Append(source.Institution);
            if (!locationIsEmpty)
            {
                sb.Append(",");
            }
            else
            {
                sb.Append(".");
            }
        }
        InsertCityStateCountry(paragraph, sb, source, true, false);
        // An art record can end with nothing left in the builder, so the final Span is added only
        // when there is text for it.
        if (sb.Length > 0)
        {
            paragraph.Children.Add(new Span(sb.ToString()));
        }
        return ReturnWithTagOption(source, paragraph);
    }

    /// <summary>
    /// Example: Composer 'Smith', Performer 'Band', Year '1999', Title 'Song', AlbumTitle 'Album'
    /// and Medium 'CD' give 'Smith (Composer). (1999). Song. [Band, Performer] On ', italic
    /// 'Album', then ' [CD].'
    /// </summary>
    protected override Paragraph GetSoundRecordingBibliographyRecord(BibliographicSource source)
    {
        var sb = new StringBuilder();
        var paragraph = new Paragraph();
        var composerIsEmpty = string.IsNullOrEmpty(source.Composer);
        var performerIsEmpty = string.IsNullOrEmpty(source.Performer);
        var conductorIsEmpty = string.IsNullOrEmpty(source.Conductor);
        // The first of composer, performer and conductor leads with a role label;
        // InsertPerformerConductor later adds only the people who did not lead.
        if (!composerIsEmpty)
        {
            sb.Append($"{source.Composer} (Composer).");
        }
        else if (!performerIsEmpty)
        {
            sb.Append($"{source.Performer} (Performer).");
        }
        else if (!conductorIsEmpty)
        {
            sb.Append($"{source.Conductor} (Conductor).");
        }
        if (composerIsEmpty && performerIsEmpty && conductorIsEmpty)
        {
            if (!string.IsNullOrEmpty(source.Title))
            {
                AddWhiteSpaceIfNecessary(paragraph, sb);
                sb.Append(source.Title).Append(".");
            }
            InsertYear(paragraph, sb, source);
        }
        else
        {
            InsertYear(paragraph, sb, source);
            if (!string.IsNullOrEmpty(source.Title))
            {
                AddWhiteSpaceIfNecessary(paragraph, sb);
                sb.Append(source.Title).Append(".");
            }
        }
        InsertPerformerConductor(sb, source);
        InsertAlbumtitleMedium(paragraph, sb, source);
        // Publisher is excluded, but producer name and production company are included; the
        // company is written only when no producer name is.
        InsertCityStateCountry(paragraph, sb, source, true, false, true, true);
        paragraph.Children.Add(new Span(sb.ToString()));
        return ReturnWithTagOption(source, paragraph);
    }

    /// <summary>
    /// Example: Writer 'Smith', Director 'Jones', Year '2010', Title 'Play', Theater 'Hall' and
    /// City 'Rome' give 'Smith. (2010). ', italic 'Play', then '. (Jones, Director) Hall, Rome.'
    /// </summary>
    protected override Paragraph GetPerformanceBibliographyRecord(BibliographicSource source)
    {
        var sb = new StringBuilder();
        var paragraph = new Paragraph();
        var writerIsEmpty = string.IsNullOrEmpty(source.Writer);
        var directorIsEmpty = string.IsNullOrEmpty(source.Director);
        var performerIsEmpty = string.IsNullOrEmpty(source.Performer);
        var theaterIsEmpty = string.IsNullOrEmpty(source.Theater);
        if (!writerIsEmpty)
        {
            sb.Append($"{source.Writer}.");
        }
        else if (!directorIsEmpty)
        {
            sb.Append($"{source.Director} (Director).");
        }
        else if (!performerIsEmpty)
        {
            sb.Append($"{source.Performer} (Performer).");
        }
        if (writerIsEmpty && directorIsEmpty && performerIsEmpty)
        {
            InsertTitleItalic(paragraph, sb, source, false);
            InsertYear(paragraph, sb, source, true);
        }
        else
        {
            InsertYear(paragraph, sb, source, true);
            InsertTitleItalic(paragraph, sb, source, false);
        }
        InsertDirectorPerformer(sb, source);
        // The theater ends with a period when no city, state or country follows, and otherwise
        // with a comma leading into the place.
        if (!theaterIsEmpty)
        {
            sb.Append($" {source.Theater}");
            if (string.IsNullOrEmpty(source.City) && string.IsNullOrEmpty(source.StateProvince) && string.IsNullOrEmpty(source.CountryRegion))
            {
                sb.Append(".");
            }
            else
            {
                sb.Append(",");
            }
        }
        InsertCityStateCountry(paragraph, sb, source, true, false);
        paragraph.Children.Add(new Span(sb.ToString()));
        return ReturnWithTagOption(source, paragraph);
    }

    /// <summary>
    /// Example: ProducerName 'Smith', Writer 'Lee', Director 'Jones', Year '2005', Title 'Film',
    /// CountryRegion 'US' and Distributor 'Dist' give 'Smith (Producer), Lee (Writer), &amp; Jones
    /// (Director). (2005). ', italic 'Film', then ' [Motion Picture]. US: Dist.'
    /// </summary>
    protected override Paragraph GetFilmBibliographyRecord(BibliographicSource source)
    {
        var sb = new StringBuilder();
        var paragraph = new Paragraph();
        var producenameIsEmpty = string.IsNullOrEmpty(source.ProducerName);
        var writerIsEmpty = string.IsNullOrEmpty(source.Writer);
        var directorIsEmpty = string.IsNullOrEmpty(source.Director);
        // Names come first whenever any is set, and the title then follows the date.
        InsertProducernameWriterDirector(sb, source);
        if (producenameIsEmpty && writerIsEmpty && directorIsEmpty)
        {
            // The title is written without its own period because ' [Motion Picture].' always
            // follows it.
            InsertTitleItalic(paragraph, sb, source, false, false);
            InsertYear(paragraph, sb, source);
        }
        else
        {
            InsertYear(paragraph, sb, source);
            InsertTitleItalic(paragraph, sb, source, false, false);
        }
        sb.Append(" [Motion Picture].");
        InsertCountryregionDistributor(sb, source);
        paragraph.Children.Add(new Span(sb.ToString()));
        return ReturnWithTagOption(source, paragraph);
    }

    /// <summary>
    /// Example with a broadcaster: Interviewee 'Smith', Year '2001', Title 'Talk', BroadcastTitle
    /// 'News', Broadcaster 'Net' and Interviewer 'Jones' give 'Smith. (2001). Talk. ', italic
    /// 'News', then '. (Jones, Interviewer) Net.'
    /// </summary>
    protected override Paragraph GetInterviewBibliographyRecord(BibliographicSource source)
    {
        var sb = new StringBuilder();
        var paragraph = new Paragraph();
        var intervieweeIsEmpty = string.IsNullOrEmpty(source.Interviewee);
        var titleIsEmpty = string.IsNullOrEmpty(source.Title);
        var broadcastTitleIsEmpty = string.IsNullOrEmpty(source.BroadcastTitle);
        var broadcasterIsEmpty = string.IsNullOrEmpty(source.Broadcaster);
        if (!intervieweeIsEmpty)
        {
            sb.Append($"{source.Interviewee}.");
        }
        InsertYear(paragraph, sb, source, true);
        if (!titleIsEmpty)
        {
            AddWhiteSpaceIfNecessary(paragraph, sb);
            sb.Append(source.Title).Append(".");
        }
        // The broadcast title is italic, so the plain text so far, with a trailing space, is
        // flushed before it.
        if (!broadcastTitleIsEmpty)
        {
            sb.Append(" ");
            paragraph.Children.Add(new Span(sb.ToString()));
            sb.Clear();
            var span = new Span(source.BroadcastTitle)
            {
                FontStyle = FontStyles.Italic
            };
            paragraph.Children.Add(span);
        }
        // There are two layouts. With a broadcaster, the interviewer, broadcaster, station and
        // city follow. Without one, the pages, the interviewer/editor/translator parenthetical and
        // the place and publisher follow.
        if (!broadcasterIsEmpty)
        {
            if (!broadcastTitleIsEmpty)
            {
                sb.Append(".");
            }
            InsertInFilmIfBroadcasterNotEmpty(sb, source);
        }
        else
        {
            // After an italic broadcast title, a comma leads into the pages when they follow;
            // otherwise a period closes the title.
            if (!broadcastTitleIsEmpty)
            {
                if (!string.IsNullOrEmpty(source.Pages))
                {
                    sb.Append(",");
                }
                else
                {
                    sb.Append(".");
                }
            }
            InsertInFilmIfBroadcasterEmpty(paragraph, sb, source);
        }
        paragraph.Children.Add(new Span(sb.ToString()));
        return ReturnWithTagOption(source, paragraph);
    }

    /// <summary>
    /// Example: Inventor 'Smith', Year '2001', PatentNumber '123' and CountryRegion 'US' give
    /// 'Smith. (2001).', then italic ' Patent No. 123.', then ' US.'
    /// </summary>
    protected override Paragraph GetPatentBibliographyRecord(BibliographicSource source)
    {
        var sb = new StringBuilder();
        var paragraph = new Paragraph();
        var inventorIsEmpty = string.IsNullOrEmpty(source.Inventor);
        var patentNumberIsEmpty = string.IsNullOrEmpty(source.PatentNumber);
        var countryRegionIsEmpty = string.IsNullOrEmpty(source.CountryRegion);
        if (!inventorIsEmpty)
        {
            sb.Append($"{source.Inventor}.");
        }
        InsertYear(paragraph, sb, source, true);
        if (!patentNumberIsEmpty)
        {
            // InsertYear always leaves text in the builder, so this flush adds a non-empty plain
            // Span ahead of the italic patent number.
            paragraph.Children.Add(new Span(sb.ToString()));
            sb.Clear();
            var span = new Span($" Patent No. {source.PatentNumber}.")
            {
                FontStyle = FontStyles.Italic
            };
            paragraph.Children.Add(span);
        }
        if (!countryRegionIsEmpty)
        {
            sb.Append($" {source.CountryRegion}.");
        }
        paragraph.Children.Add(new Span(sb.ToString()));
        return ReturnWithTagOption(source, paragraph);
    }

    /// <summary>
    /// Example: Title 'A v B', CaseNumber '12', Court 'High', Year '2001', Month 'May' and Day '3'
    /// give 'A v B, 12 (High May 3, 2001).' No Span is added before the end, so the paragraph stays
    /// empty when nothing was written.
    /// </summary>
    protected override Paragraph GetCaseBibliographyRecord(BibliographicSource source)
    {
        var sb = new StringBuilder();
        var paragraph = new Paragraph();
        var titleIsEmpty = string.IsNullOrEmpty(source.Title);
        var caseNumberIsEmpty = string.IsNullOrEmpty(source.CaseNumber);
        var addedSomething = false;
        if (!titleIsEmpty)
        {
            sb.Append(source.Title);
            addedSomething = true;
        }
        if (!caseNumberIsEmpty)
        {
            if (sb.Length > 0)
            {
                sb.Append(", ");
            }
            sb.Append(source.CaseNumber);
            addedSomething = true;
        }
        // InsertCourtYear is placed first in the || so it runs even when addedSomething is already
        // true; with the operands swapped, short-circuiting would skip it.
        addedSomething = InsertCourtYear(sb, source) || addedSomething;
        if (addedSomething)
        {
            sb.Append(".");
        }
        if (sb.Length > 0)
        {
            paragraph.Children.Add(new Span(sb.ToString()));
        }
        return ReturnWithTagOption(source, paragraph);
    }

    /// <summary>
    /// Example: Author 'Smith', Year '2001', Title 'Note', PublicationTitle 'Mag', Volume '3',
    /// Issue '2', Pages '10' and Compiler 'Lee' give 'Smith. (2001). Note.', italic ' Mag, 3(2)',
    /// then ', 10. (Lee, Compiler)'.
    /// </summary>
    protected override Paragraph GetMiscellaneousBibliographyRecord(BibliographicSource source)
    {
        var sb = new StringBuilder();
        var paragraph = new Paragraph();
        var authorIsEmpty = string.IsNullOrEmpty(source.Author);
        var editorIsEmpty = string.IsNullOrEmpty(source.Editor);
        var titleIsEmpty = string.IsNullOrEmpty(source.Title);
        if (!authorIsEmpty)
        {
            sb.Append($"{source.Author}.");
        }
        else if (!editorIsEmpty)
        {
            sb.Append($"{source.Editor} (Ed.).");
        }
        if (authorIsEmpty && editorIsEmpty)
        {
            if (!titleIsEmpty)
            {
                // No space is needed here, because without author or editor the builder and the
                // paragraph are still empty.
                sb.Append($"{source.Title}.");
            }
            InsertYear(paragraph, sb, source, true);
        }
        else
        {
            InsertYear(paragraph, sb, source, true);
            if (!titleIsEmpty)
            {
                sb.Append($" {source.Title}.");
            }
        }
        // The italic part of this helper carries its own leading space, so no separator is added
        // before the call.
        InsetPublicationtitleVolumeIssueEditionPages(paragraph, sb, source);
        InsertEditorTranslatorCompiler(sb, source);
        InsertCityStateCountry(paragraph, sb, source);
        paragraph.Children.Add(new Span(sb.ToString()));
        return ReturnWithTagOption(source, paragraph);
    }
    #endregion ///////////////////////////////////////////////////////////////

    /// <summary>
    /// Reports whether a view-model property feeds the citation, for the Misc and
    /// DocumentFromInternetSite values of the view model's own source type. The seven names are the
    /// author, title and date fields that GetMiscellaneousCitation reads; any other name or type
    /// gives false, as does a null view model.
    /// </summary>
    public bool PropertyInCitation(BibliographicSourceViewModel? bibliographicSourceViewModel, string propertyName)
    {
        if (bibliographicSourceViewModel == null)
        {
            return false;
        }
        // MISCELLANEOUS
        if (bibliographicSourceViewModel.SourceType == OpenXml.Office.Word.BibliographicReferences.BibliographicSourceType.Misc ||
            bibliographicSourceViewModel.SourceType == OpenXml.Office.Word.BibliographicReferences.BibliographicSourceType.DocumentFromInternetSite)
        {
            // The answer does not depend on the AddAuthor, AddTitle or AddDate switches.
            switch (propertyName)
            {
                case nameof(BibliographicSourceViewModel.Author):
                case nameof(BibliographicSourceViewModel.Editor):
                case nameof(BibliographicSourceViewModel.Translator):
                case nameof(BibliographicSourceViewModel.ShortTitle):
                case nameof(BibliographicSourceViewModel.Title):
                case nameof(BibliographicSourceViewModel.PublicationTitle):
                case nameof(BibliographicSourceViewModel.FuzzyDateTimeOffset):
                    return true;
            }
        }
        return false;
    }

    #region Helper
    /// <summary>
    /// Prefixes the tag as a Span ahead of a bibliography paragraph's first child when
    /// AddTagToCitation is on. Example: a record starting 'Smith. (2001).' becomes 'Smi01 - Smith.
    /// (2001).'; when the paragraph has no children, the tag text carries no ' - ' separator.
    /// </summary>
    private Paragraph ReturnWithTagOption(BibliographicSource source, Paragraph paragraph)
    {
        if (AddTagToCitation)
        {
            paragraph ??= new Paragraph();
            var firstChild = paragraph.Children.FirstOrDefault();
            var tag = new Span();
            if (firstChild == null)
            {
                tag.Text = source.TagName;
            }
            else
            {
                tag.Text = source.TagName + " - ";
            }
            paragraph.Children.AddBefore(firstChild!, tag);
        }
        return paragraph;
    }

    /// <summary>
    /// Finishes a citation in a fixed order: tag in front, attached-file note at the end,
    /// CitationPattern around the whole, then spaces replaced. Example: 'Smith, 2001' with tag
    /// 'Smi01' and pattern '({0})' becomes '(Smi01, Smith, 2001)' with non-breaking spaces.
    /// </summary>
    private string ReturnWithTagOption(BibliographicSource source, StringBuilder result)
    {
        if (AddTagToCitation)
        {
            if (result.Length > 0)
            {
                // Both inserts go to position 0, so they end up in reverse order: ', ' goes in
                // first, then the tag before it.
                result.Insert(0, ", ");
                result.Insert(0, source.TagName);
            }
            else
            {
                result.Insert(0, source.TagName);
            }
        }
        // The note goes into the text that fills the pattern's placeholder, so a pattern such as
        // '({0})' encloses it too.
        if (AddSeeAttachedFile)
        {
            var vm = GetBibliographicSourceViewModel(source);
            if (vm != null && vm.IsAttachedFile())
            {
                result.Append($" ({Properties.Resources.SeeAttachedFileText})");
            }
        }
        // Replacement runs after formatting, so spaces from the tag, the note text and the pattern
        // are converted as well.
        return string.Format(CitationPattern, result.ToString()).Replace(" ", NonBreakingSpace);
    }

    /// <summary>
    /// Joins citation parts with ', ', skipping a null part together with its separator. Example:
    /// 'Smith', null, '2001' gives 'Smith, 2001'.
    /// </summary>
    private void AddToCitation(StringBuilder sb, string? next)
    {
        if (next != null)
        {
            if (sb.Length > 0)
            {
                sb.Append(", ");
            }
            sb.Append(next);
        }
    }

    /// <summary>
    /// Linear search by exact, case-sensitive TagName. With duplicate tags the first match wins,
    /// and null comes back when no source matches or the collection is missing.
    /// </summary>
    private BibliographicSourceViewModel? GetBibliographicSourceViewModel(BibliographicSource bibliographicSource)
    {
        if (BibliographicSourcesViewModel?.BibliographicSources == null)
        {
            return null;
        }
        return BibliographicSourcesViewModel.BibliographicSources.FirstOrDefault(item => item.TagName == bibliographicSource.TagName);
    }

    /// <summary>
    /// Writes an italic Title Span, then plain text for edition, volume and the closing period into
    /// the builder. Example: Edition '2nd' and Volume '3' add ' (2nd ed., Vol. 3).' after the
    /// title. Writes nothing when Title is empty.
    /// </summary>
    private void InsertTitleItalic(Paragraph paragraph, StringBuilder sb, BibliographicSource source, bool includeEditionVolume = true, bool addDotAtEnd = true)
    {
        if (!string.IsNullOrEmpty(source.Title))
        {
            AddWhiteSpaceIfNecessary(paragraph, sb);
            // Pending plain text, including the separating space, is flushed first so the italic
            // Span lands after it in document order.
            if (sb.Length > 0)
            {
                paragraph.Children.Add(new Span(sb.ToString()));
                sb.Clear();
            }
            var span = new Span(source.Title)
            {
                FontStyle = FontStyles.Italic
            };
            paragraph.Children.Add(span);
            if (includeEditionVolume)
            {
                var addedContent = false;
                if (!string.IsNullOrEmpty(source.Edition))
                {
                    sb.Append(" (").Append(source.Edition).Append(" ed.");
                    addedContent = true;
                }
                if (!string.IsNullOrEmpty(source.Volume))
                {
                    if (string.IsNullOrEmpty(source.Edition))
                    {
                        sb.Append(" (Vol. ").Append(source.Volume);
                    }
                    else
                    {
                        sb.Append(", Vol. ").Append(source.Volume);
                    }
                    addedContent = true;
                }
                if (addedContent)
                {
                    sb.Append(")");
                }
            }
            if (addDotAtEnd)
            {
                sb.Append(".");
            }
        }
    }

    /// <summary>
    /// Adds ' (Jones, Ed.' only when an author took the lead, and adds a translator as ', &amp;
    /// Lee, Trans.)' or ' (Lee, Trans.)'. Example with both: ' (Jones, Ed., &amp; Lee, Trans.)'.
    /// Writes nothing when neither applies.
    /// </summary>
    private void InsertEditorTranslator(StringBuilder sb, BibliographicSource source)
    {
        var editorIsNotEmpty = false;
        if (!string.IsNullOrEmpty(source.Author) && !string.IsNullOrEmpty(source.Editor))
        {
            sb.Append(" (").Append(source.Editor).Append(", Ed.");
            editorIsNotEmpty = true;
            if (string.IsNullOrEmpty(source.Translator))
            {
                sb.Append(")");
            }
        }
        if (!string.IsNullOrEmpty(source.Translator))
        {
            if (editorIsNotEmpty)
            {
                sb.Append(", & ");
            }
            else
            {
                sb.Append(" (");
            }
            sb.Append(source.Translator).Append(", Trans.)");
        }
    }

    /// <summary>
    /// Writes the 'In ...' clause of a book section. Example: BookAuthor 'Smith', Editor 'Jones',
    /// BookTitle 'Book' and Volume '2' give ' In Smith, &amp; Jones (Ed.), ', then italic 'Book'
    /// and ' (Vol. 2).'. Returns without writing when book author, editor and book title are all
    /// empty.
    /// </summary>
    private void InsertBookAuthorEditorBookTitle(Paragraph paragraph, StringBuilder sb, BibliographicSource source)
    {
        var bookAuthorIsEmpty = string.IsNullOrEmpty(source.BookAuthor);
        var editorIsEmpty = string.IsNullOrEmpty(source.Editor);
        var bookTitleIsEmpty = string.IsNullOrEmpty(source.BookTitle);
        if (bookAuthorIsEmpty && editorIsEmpty && bookTitleIsEmpty)
        {
            return;
        }
        AddWhiteSpaceIfNecessary(paragraph, sb);
        sb.Append("In");
        if (!bookAuthorIsEmpty)
        {
            sb.Append(" ");
            sb.Append(source.BookAuthor);
        }
        if (!editorIsEmpty)
        {
            if (!bookAuthorIsEmpty)
            {
                sb.Append(", & ");
            }
            else
            {
                sb.Append(" ");
            }
            sb.Append(source.Editor).Append(" (Ed.)");
        }
        // The book title is italic, so the clause so far is flushed into its own Span before it.
        if (!bookTitleIsEmpty)
        {
            if (!bookAuthorIsEmpty || !editorIsEmpty)
            {
                sb.Append(",");
            }
            sb.Append(" ");
            paragraph.Children.Add(new Span(sb.ToString()));
            sb.Clear();
            var span = new Span(source.BookTitle)
            {
                FontStyle = FontStyles.Italic
            };
            paragraph.Children.Add(span);
            var translatorIsEmpty = string.IsNullOrEmpty(source.Translator);
            var editionIsEmpty = string.IsNullOrEmpty(source.Edition);
            var volumeIsEmpty = string.IsNullOrEmpty(source.Volume);
            var pagesIsEmpty = string.IsNullOrEmpty(source.Pages);
            // Translator, edition, volume and pages share one parenthetical, each separated by ',
            // ' from any written before it.
            if (!translatorIsEmpty || !editionIsEmpty || !volumeIsEmpty || !pagesIsEmpty)
            {
                sb.Append(" (");
                if (!translatorIsEmpty)
                {
                    sb.Append($"{source.Translator}, Trans.");
                }
                if (!editionIsEmpty)
                {
                    if (!translatorIsEmpty)
                    {
                        sb.Append(", ");
                    }
                    sb.Append($"{source.Edition} ed.");
                }
                if (!volumeIsEmpty)
                {
                    if (!translatorIsEmpty || !editionIsEmpty)
                    {
                        sb.Append(", ");
                    }
                    sb.Append($"Vol. {source.Volume}");
                }
                if (!pagesIsEmpty)
                {
                    if (!translatorIsEmpty || !editionIsEmpty || !volumeIsEmpty)
                    {
                        sb.Append(", ");
                    }
                    sb.Append($"p. {source.Pages}");
                }
                sb.Append(")");
            }
        }
        sb.Append(".");
    }

    /// <summary>
    /// Writes place and name as 'City, State, Country: Publisher.', and the flags hide fields by
    /// treating them as empty. Example: City 'London', CountryRegion 'UK' and Publisher 'Pub' give
    /// ' London, UK: Pub.'. Returns whether any field was written.
    /// </summary>
    private bool InsertCityStateCountry(Paragraph paragraph, StringBuilder sb, BibliographicSource source, bool includeStateCountry = true, bool includePublisher = true, bool includeProducerName = false, bool includeProductionCompany = false)
    {
        var cityIsEmpty = string.IsNullOrEmpty(source.City);
        var stateProvinceIsEmpty = string.IsNullOrEmpty(source.StateProvince);
        var countryRegionIsEmpty = string.IsNullOrEmpty(source.CountryRegion);
        var publisherIsEmpty = string.IsNullOrEmpty(source.Publisher);
        var producerNameIsEmpty = string.IsNullOrEmpty(source.ProducerName);
        var productionCompanyIsEmpty = string.IsNullOrEmpty(source.ProductionCompany);
        if (!includePublisher)
        {
            publisherIsEmpty = true;
        }
        if (!includeProducerName)
        {
            producerNameIsEmpty = true;
        }
        if (!includeProductionCompany)
        {
            productionCompanyIsEmpty = true;
        }
        if (cityIsEmpty && stateProvinceIsEmpty && countryRegionIsEmpty && publisherIsEmpty && producerNameIsEmpty && productionCompanyIsEmpty)
        {
            return false;
        }
        var addedSomething = false;
        AddWhiteSpaceIfNecessary(paragraph, sb);
        if (!cityIsEmpty)
        {
            sb.Append(source.City);
            addedSomething = true;
        }
        if (includeStateCountry)
        {
            if (!stateProvinceIsEmpty)
            {
                if (addedSomething)
                {
                    sb.Append(", ");
                }
                sb.Append(source.StateProvince);
                addedSomething = true;
            }
            if (!countryRegionIsEmpty)
            {
                if (addedSomething)
                {
                    sb.Append(", ");
                }
                sb.Append(source.CountryRegion);
                addedSomething = true;
            }
        }
        // The colon separates the place from the name after it and is written only when both a
        // place and a name appear.
        if (addedSomething)
        {
            if (!publisherIsEmpty || !producerNameIsEmpty || !productionCompanyIsEmpty)
            {
                sb.Append(":");
            }
        }
        if (!publisherIsEmpty)
        {
            if (addedSomething)
            {
                AddWhiteSpaceIfNecessary(paragraph, sb);
            }
            sb.Append(source.Publisher);
            addedSomething = true;
        }
        if (!producerNameIsEmpty)
        {
            if (addedSomething)
            {
                AddWhiteSpaceIfNecessary(paragraph, sb);
            }
            sb.Append(source.ProducerName);
            addedSomething = true;
        }
        // The production company is written only when no producer name is, so at most one of the
        // two appears.
        if (!productionCompanyIsEmpty && producerNameIsEmpty)
        {
            if (addedSomething)
            {
                AddWhiteSpaceIfNecessary(paragraph, sb);
            }
            sb.Append(source.ProductionCompany);
            addedSomething = true;
        }
        if (addedSomething)
        {
            sb.Append(".");
        }
        return addedSomething;
    }

    /// <summary>
    /// Writes ' (Year).' with a leading space when text precedes it, or '(n.d.).' when there is no
    /// year. With includeMonthDay, Year '2020', Month 'May' and Day '3' give '(2020, May 3).'.
    /// Month and day are ignored without a year, and day is ignored without a month.
    /// </summary>
    private void InsertYear(Paragraph paragraph, StringBuilder sb, BibliographicSource source, bool includeMonthDay = false)
    {
        AddWhiteSpaceIfNecessary(paragraph, sb);
        sb.Append("(");
        if (!string.IsNullOrEmpty(source.Year))
        {
            sb.Append(source.Year);
            if (includeMonthDay && !string.IsNullOrEmpty(source.Month))
            {
                sb.Append(", ").Append(source.Month);
                if (!string.IsNullOrEmpty(source.Day))
                {
                    sb.Append(" ").Append(source.Day);
                }
            }
        }
        else
        {
            sb.Append("n.d.");
        }
        sb.Append(").");
    }

    /// <summary>
    /// Writes where the page was retrieved from: ', from Site: u' after an accessed date, otherwise
    /// ' Retrieved from Site: u'. With includeNameOfWebSite false only the URL is used. No period
    /// follows a URL, and nothing is written when both parts are missing.
    /// </summary>
    private void InsertNameOfWebsiteUrl(StringBuilder sb, BibliographicSource source, bool addedYearAccessedBefore, bool includeNameOfWebSite = true)
    {
        var nameOfWebSiteIsEmpty = string.IsNullOrEmpty(source.NameOfWebSite);
        var urlIsEmpty = string.IsNullOrEmpty(source.URL);
        if (!includeNameOfWebSite)
        {
            nameOfWebSiteIsEmpty = true;
        }
        if (nameOfWebSiteIsEmpty && urlIsEmpty)
        {
            return;
        }
        if (addedYearAccessedBefore)
        {
            sb.Append(", from ");
        }
        else
        {
            sb.Append(" Retrieved from ");
        }
        if (!nameOfWebSiteIsEmpty)
        {
            sb.Append(source.NameOfWebSite);
            if (urlIsEmpty)
            {
                sb.Append(".");
            }
        }
        if (!urlIsEmpty)
        {
            if (!nameOfWebSiteIsEmpty)
            {
                sb.Append(": ");
            }
            sb.Append(source.URL);
        }
    }

    /// <summary>
    /// Writes ' Retrieved June 2, 2021' and returns true, or writes nothing and returns false when
    /// YearAccessed is empty. The month is used only with a year, and the day only with a month.
    /// </summary>
    private bool InsertYearAccessed(Paragraph paragraph, StringBuilder sb, BibliographicSource source)
    {
        var yearAccessedIsEmpty = string.IsNullOrEmpty(source.YearAccessed);
        var monthAccessedIsEmpty = string.IsNullOrEmpty(source.MonthAccessed);
        var dayAccessedIsEmpty = string.IsNullOrEmpty(source.DayAccessed);
        if (yearAccessedIsEmpty)
        {
            return false;
        }
        AddWhiteSpaceIfNecessary(paragraph, sb);
        sb.Append("Retrieved");
        if (!yearAccessedIsEmpty)
        {
            if (!monthAccessedIsEmpty)
            {
                AddWhiteSpaceIfNecessary(paragraph, sb);
                sb.Append(source.MonthAccessed);
                if (!dayAccessedIsEmpty)
                {
                    AddWhiteSpaceIfNecessary(paragraph, sb);
                    sb.Append(source.DayAccessed).Append(",");
                }
            }
            AddWhiteSpaceIfNecessary(paragraph, sb);
            sb.Append(source.YearAccessed);
        }
        return true;
    }

    /// <summary>
    /// Writes an italic page Title, then ', Version' and a period in plain text. Example: Title
    /// 'Home' and Version '2' give italic 'Home' then ', 2.'. With includeVersion false or no
    /// version, only the title and period are written, and nothing at all when both are missing.
    /// </summary>
    private void InsertNameOfWebpageVersion(Paragraph paragraph, StringBuilder sb, BibliographicSource source, bool includeVersion = true)
    {
        var titleIsEmpty = string.IsNullOrEmpty(source.Title);
        var versionIsEmpty = string.IsNullOrEmpty(source.Version);
        if (!includeVersion)
        {
            versionIsEmpty = true;
        }
        if (titleIsEmpty && versionIsEmpty)
        {
            return;
        }
        AddWhiteSpaceIfNecessary(paragraph, sb);
        if (sb.Length > 0)
        {
            paragraph.Children.Add(new Span(sb.ToString()));
            sb.Clear();
        }
        if (!titleIsEmpty)
        {
            var span = new Span(source.Title)
            {
                FontStyle = FontStyles.Italic
            };
            paragraph.Children.Add(span);
        }
        if (!versionIsEmpty)
        {
            if (!titleIsEmpty)
            {
                sb.Append(", ");
            }
            sb.Append(source.Version);
        }
        sb.Append(".");
    }

    /// <summary>
    /// Writes one parenthetical for editor, producer and production company. The editor counts only
    /// when Author is also set, since otherwise any editor already led the record. Example with all
    /// three: ' (Jones, Editor, Lee, Producer, &amp; Co)'.
    /// </summary>
    private void InsertEditorProducerNameProductionCompany(Paragraph paragraph, StringBuilder sb, BibliographicSource source)
    {
        var producerNameIsEmpty = string.IsNullOrEmpty(source.ProducerName);
        var productionCompanyIsEmpty = string.IsNullOrEmpty(source.ProductionCompany);
        var editorIsEmpty = string.IsNullOrEmpty(source.Editor);
        var authorIsEmpty = string.IsNullOrEmpty(source.Author);
        // True only when both Author and Editor are set.
        var editorIsNotEmpty = !authorIsEmpty && !editorIsEmpty;
        if (producerNameIsEmpty && productionCompanyIsEmpty && (authorIsEmpty || editorIsEmpty))
        {
            return;
        }
        AddWhiteSpaceIfNecessary(paragraph, sb);
        sb.Append("(");
        if (editorIsNotEmpty)
        {
            sb.Append($"{source.Editor}, Editor");
        }
        // Before the producer, ', ' is used when a company will follow and ', & ' when the
        // producer is last, so only the final item gets the ampersand.
        if (!producerNameIsEmpty)
        {
            if (editorIsNotEmpty && !productionCompanyIsEmpty)
            {
                sb.Append(", ");
            }
            else if (editorIsNotEmpty && productionCompanyIsEmpty)
            {
                sb.Append(", & ");
            }
            sb.Append($"{source.ProducerName}, Producer");
        }
        if (!productionCompanyIsEmpty)
        {
            if (editorIsNotEmpty || !producerNameIsEmpty)
            {
                sb.Append(", & ");
            }
            sb.Append(source.ProductionCompany);
        }
        sb.Append(")");
    }

    /// <summary>
    /// Flushes pending plain text, then writes PublicationTitle and Volume as italic Spans and the
    /// edition in parentheses as plain text, ending with a period. Example: 'Mag', '3' and '2nd'
    /// give italic 'Mag' and ', 3', then '(2nd).'. With the flag false, only the publication title
    /// is considered.
    /// </summary>
    private void InsertPublicationTitleItalicVolumeItalicEdition(Paragraph paragraph, StringBuilder sb, BibliographicSource source, bool includeVolumeItalicEdition = true)
    {
        var publicationTitleIsEmpty = string.IsNullOrEmpty(source.PublicationTitle);
        var volumeIsEmpty = string.IsNullOrEmpty(source.Volume);
        var editionIsEmpty = string.IsNullOrEmpty(source.Edition);
        if (!includeVolumeItalicEdition)
        {
            volumeIsEmpty = true;
            editionIsEmpty = true;
        }
        if (publicationTitleIsEmpty && volumeIsEmpty && editionIsEmpty)
        {
            return;
        }
        AddWhiteSpaceIfNecessary(paragraph, sb);
        if (sb.Length > 0)
        {
            paragraph.Children.Add(new Span(sb.ToString()));
            sb.Clear();
        }
        if (!publicationTitleIsEmpty)
        {
            var span = new Span(source.PublicationTitle)
            {
                FontStyle = FontStyles.Italic
            };
            paragraph.Children.Add(span);
        }
        if (!volumeIsEmpty)
        {
            var volumeText = string.Empty;
            if (!publicationTitleIsEmpty)
            {
                volumeText = ", ";
            }
            volumeText += $"{source.Volume}";
            var span = new Span(volumeText)
            {
                FontStyle = FontStyles.Italic
            };
            paragraph.Children.Add(span);
        }
        if (!editionIsEmpty)
        {
            sb.Append($"({source.Edition})");
        }
        sb.Append(".");
    }

    /// <summary>
    /// Example: AlbumTitle 'Hits' and Medium 'CD' give ' On ', then italic 'Hits', then ' [CD].'.
    /// The album title is italic, so the text before it is flushed together with ' On '.
    /// </summary>
    private void InsertAlbumtitleMedium(Paragraph paragraph, StringBuilder sb, BibliographicSource source)
    {
        var albumTitleIsEmpty = string.IsNullOrEmpty(source.AlbumTitle);
        var mediumIsEmpty = string.IsNullOrEmpty(source.Medium);
        if (albumTitleIsEmpty && mediumIsEmpty)
        {
            return;
        }
        if (!albumTitleIsEmpty)
        {
            sb.Append(" On ");
            paragraph.Children.Add(new Span(sb.ToString()));
            sb.Clear();
            var span = new Span(source.AlbumTitle)
            {
                FontStyle = FontStyles.Italic
            };
            paragraph.Children.Add(span);
        }
        if (!mediumIsEmpty)
        {
            sb.Append($" [{source.Medium}]");
        }
        sb.Append(".");
    }

    /// <summary>
    /// Adds performer and conductor in brackets, skipping whoever already led the record. Examples:
    /// composer led with performer and conductor gives ' [Band, Performer, &amp; Lee, Conductor]';
    /// performer led with a conductor gives ' [Lee, Conductor]'; conductor led gives nothing.
    /// </summary>
    private void InsertPerformerConductor(StringBuilder sb, BibliographicSource source)
    {
        var composerIsEmpty = string.IsNullOrEmpty(source.Composer);
        var performerIsEmpty = string.IsNullOrEmpty(source.Performer);
        var conductorIsEmpty = string.IsNullOrEmpty(source.Conductor);
        if (performerIsEmpty && conductorIsEmpty)
        {
            return;
        }
        if (!composerIsEmpty && !performerIsEmpty)
        {
            sb.Append(" [");
            sb.Append($"{source.Performer}, Performer");
            if (conductorIsEmpty)
            {
                sb.Append("]");
            }
        }
        if (!composerIsEmpty || !performerIsEmpty)
        {
            if (!conductorIsEmpty)
            {
                if (!composerIsEmpty && !performerIsEmpty)
                {
                    sb.Append(", & ");
                }
                else
                {
                    sb.Append(" [");
                }
                sb.Append($"{source.Conductor}, Conductor");
                sb.Append("]");
            }
        }
    }

    /// <summary>
    /// Adds director and performer in parentheses, skipping the one that led. Examples: writer led
    /// with both gives ' (Jones, Director, &amp; Lee, Performer)'; director led with a performer
    /// gives ' (Lee, Performer)'; performer led gives nothing.
    /// </summary>
    private void InsertDirectorPerformer(StringBuilder sb, BibliographicSource source)
    {
        var writerIsEmpty = string.IsNullOrEmpty(source.Writer);
        var directorIsEmpty = string.IsNullOrEmpty(source.Director);
        var performerIsEmpty = string.IsNullOrEmpty(source.Performer);
        if (directorIsEmpty && performerIsEmpty)
        {
            return;
        }
        if (!writerIsEmpty && !directorIsEmpty)
        {
            sb.Append($" ({source.Director}, Director");
            if (performerIsEmpty)
            {
                sb.Append(")");
            }
        }
        if (!writerIsEmpty || !directorIsEmpty)
        {
            if (!performerIsEmpty)
            {
                if (!writerIsEmpty && !directorIsEmpty)
                {
                    sb.Append(", & ");
                }
                else
                {
                    sb.Append(" (");
                }
                sb.Append($"{source.Performer}, Performer");
                sb.Append(")");
            }
        }
    }

    /// <summary>
    /// Writes text such as ' US: Dist.'. The colon appears only when both parts are set, and
    /// nothing is written when both are empty.
    /// </summary>
    private void InsertCountryregionDistributor(StringBuilder sb, BibliographicSource source)
    {
        var countryRegionIsEmpty = string.IsNullOrEmpty(source.CountryRegion);
        var distributorIsEmpty = string.IsNullOrEmpty(source.Distributor);
        if (countryRegionIsEmpty && distributorIsEmpty)
        {
            return;
        }
        sb.Append(" ");
        if (!countryRegionIsEmpty)
        {
            sb.Append(source.CountryRegion);
        }
        if (!distributorIsEmpty)
        {
            if (!countryRegionIsEmpty)
            {
                sb.Append(": ");
            }
            sb.Append(source.Distributor);
        }
        sb.Append(".");
    }

    /// <summary>
    /// Joins producer, writer and director with their labels, and only the last one listed gets ',
    /// &amp; '. Examples: producer and writer give 'Smith (Producer), &amp; Lee (Writer).', and
    /// writer alone gives 'Lee (Writer).'. With none set the builder is untouched.
    /// </summary>
    private void InsertProducernameWriterDirector(StringBuilder sb, BibliographicSource source)
    {
        var producerNameIsEmpty = string.IsNullOrEmpty(source.ProducerName);
        var writerIsEmpty = string.IsNullOrEmpty(source.Writer);
        var directorIsEmpty = string.IsNullOrEmpty(source.Director);
        var addedSomething = false;
        if (!producerNameIsEmpty)
        {
            sb.Append($"{source.ProducerName} (Producer)");
            addedSomething = true;
        }
        if (!writerIsEmpty)
        {
            if (addedSomething && !directorIsEmpty)
            {
                sb.Append(", ");
            }
            else if (addedSomething && directorIsEmpty)
            {
                sb.Append(", & ");
            }
            sb.Append($"{source.Writer} (Writer)");
            addedSomething = true;

        }
        if (!directorIsEmpty)
        {
            if (addedSomething)
            {
                sb.Append(", & ");
            }
            sb.Append($"{source.Director} (Director)");
            addedSomething = true;
        }
        if (addedSomething)
        {
            sb.Append(".");
        }
    }

    /// <summary>
    /// The caller checks that Broadcaster is set, and it is written unconditionally here. Example:
    /// Interviewer 'Jones', Broadcaster 'Net', Station 'KX' and City 'Rome' give ' (Jones,
    /// Interviewer) Net. KX, Rome.'
    /// </summary>
    private void InsertInFilmIfBroadcasterNotEmpty(StringBuilder sb, BibliographicSource source)
    {
        var interviewerIsEmpty = string.IsNullOrEmpty(source.Interviewer);
        var stationIsEmpty = string.IsNullOrEmpty(source.Station);
        var cityIsEmpty = string.IsNullOrEmpty(source.City);
        if (!interviewerIsEmpty)
        {
            sb.Append($" ({source.Interviewer}, Interviewer)");
        }
        sb.Append($" {source.Broadcaster}.");
        if (!stationIsEmpty)
        {
            sb.Append(" ").Append(source.Station);
            if (cityIsEmpty)
            {
                sb.Append(".");
            }
        }
        if (!cityIsEmpty)
        {
            if (!stationIsEmpty)
            {
                sb.Append(",");
            }
            sb.Append($" {source.City}.");
        }
    }

    /// <summary>
    /// Layout used when there is no broadcaster: pages as ' 10.', then the interviewer, editor and
    /// translator parenthetical, then full place and publisher.
    /// </summary>
    private void InsertInFilmIfBroadcasterEmpty(Paragraph paragraph, StringBuilder sb, BibliographicSource source)
    {
        if (!string.IsNullOrEmpty(source.Pages))
        {
            sb.Append($" {source.Pages}.");
        }
        InsertInterviewerEditorTranslator(sb, source);
        InsertCityStateCountry(paragraph, sb, source);
    }

    /// <summary>
    /// Example with all three: ' (Jones, Interviewer, Lee, Editor, &amp; Park, Translator)'. Only
    /// the last item gets the ampersand, and nothing is written when all three are empty.
    /// </summary>
    private void InsertInterviewerEditorTranslator(StringBuilder sb, BibliographicSource source)
    {
        var interviewerIsEmpty = string.IsNullOrEmpty(source.Interviewer);
        var editorIsEmpty = string.IsNullOrEmpty(source.Editor);
        var translatorIsEmpty = string.IsNullOrEmpty(source.Translator);
        if (interviewerIsEmpty && editorIsEmpty && translatorIsEmpty)
        {
            return;
        }
        sb.Append(" (");
        var addedSomething = false;
        if (!interviewerIsEmpty)
        {
            sb.Append($"{source.Interviewer}, Interviewer");
            addedSomething = true;
        }
        if (!editorIsEmpty)
        {
            if (addedSomething && !translatorIsEmpty)
            {
                sb.Append(", ");
            }
            else if (addedSomething && translatorIsEmpty)
            {
                sb.Append(", & ");
            }
            sb.Append($"{source.Editor}, Editor");
            addedSomething = true;
        }
        if (!translatorIsEmpty)
        {
            if (addedSomething)
            {
                sb.Append(", & ");
            }
            sb.Append($"{source.Translator}, Translator");
        }
        sb.Append(")");
    }

    /// <summary>
    /// Writes the court and date in parentheses and returns whether anything went inside. Example:
    /// Court 'High', Year '2001', Month 'May' and Day '3' give ' (High May 3, 2001)'; without a
    /// court it gives ' (May 3, 2001)'. The leading space is added only when text precedes, and
    /// month and day are used only with a year.
    /// </summary>
    private bool InsertCourtYear(StringBuilder sb, BibliographicSource source)
    {
        var courtIsEmpty = string.IsNullOrEmpty(source.Court);
        var yearIsEmpty = string.IsNullOrEmpty(source.Year);
        var monthIsEmpty = string.IsNullOrEmpty(source.Month);
        var dayIsEmpty = string.IsNullOrEmpty(source.Day);
        if (courtIsEmpty && yearIsEmpty)
        {
            return false;
        }
        if (sb.Length > 0)
        {
            sb.Append(" ");
        }
        sb.Append("(");
        var addedSomething = false;
        if (!courtIsEmpty)
        {
            sb.Append(source.Court);
            addedSomething = true;
        }
        // The year block also writes the month and day, so a date without a year produces no date
        // at all.
        if (!yearIsEmpty)
        {
            if (!monthIsEmpty)
            {
                if (addedSomething)
                {
                    sb.Append(" ");
                }
                sb.Append(source.Month);
                addedSomething = true;
                if (!dayIsEmpty)
                {
                    sb.Append($" {source.Day}");
                    if (!yearIsEmpty)
                    {
                        sb.Append(",");
                    }
                }
            }
            if (addedSomething)
            {
                sb.Append(" ");
            }
            sb.Append(source.Year);
            addedSomething = true;
        }
        sb.Append(")");
        return addedSomething;
    }

    /// <summary>
    /// Example with an Author, Editor 'Jones', Translator 'Lee' and Compiler 'Park': ' (Jones, Ed.,
    /// Lee, Trans., &amp; Park, Compiler)'. The editor is included only when an author led the
    /// record, and nothing is written when no name remains.
    /// </summary>
    private void InsertEditorTranslatorCompiler(StringBuilder sb, BibliographicSource source)
    {
        var authorIsEmpty = string.IsNullOrEmpty(source.Author);
        var editorIsEmpty = string.IsNullOrEmpty(source.Editor);
        var translatorIsEmpty = string.IsNullOrEmpty(source.Translator);
        var compilerIsEmpty = string.IsNullOrEmpty(source.Compiler);
        if ((authorIsEmpty || editorIsEmpty) && translatorIsEmpty && compilerIsEmpty)
        {
            return;
        }
        sb.Append(" (");
        var addedSomething = false;
        if (!authorIsEmpty && !editorIsEmpty)
        {
            sb.Append($"{source.Editor}, Ed.");
            addedSomething = true;
        }
        if (!translatorIsEmpty)
        {
            if (addedSomething && !compilerIsEmpty)
            {
                sb.Append(", ");
            }
            else if (addedSomething && compilerIsEmpty)
            {
                sb.Append(", & ");
            }
            sb.Append($"{source.Translator}, Trans.");
            addedSomething = true;
        }
        if (!compilerIsEmpty)
        {
            if (addedSomething)
            {
                sb.Append(", & ");
            }
            sb.Append($"{source.Compiler}, Compiler");
        }
        sb.Append(")");
    }

    /// <summary>
    /// Collects publication title, volume, issue and edition into one italic Span that starts with
    /// a space, then writes the pages as plain text. Example: 'Mag', '3', '2' and '4th' give italic
    /// ' Mag, 3(2), 4th', and Pages '10' continue the plain text with ', 10.'.
    /// </summary>
    private void InsetPublicationtitleVolumeIssueEditionPages(Paragraph paragraph, StringBuilder sb, BibliographicSource source)
    {
        var publicationTitleIsEmpty = string.IsNullOrEmpty(source.PublicationTitle);
        var volumeIsEmpty = string.IsNullOrEmpty(source.Volume);
        var issueIsEmpty = string.IsNullOrEmpty(source.Issue);
        var editionIsEmpty = string.IsNullOrEmpty(source.Edition);
        var pagesIsEmpty = string.IsNullOrEmpty(source.Pages);
        var italicSb = new StringBuilder();
        var addedSomething = false;
        italicSb.Append(" ");
        if (!publicationTitleIsEmpty)
        {
            italicSb.Append(source.PublicationTitle);
            addedSomething = true;
        }
        if (!volumeIsEmpty)
        {
            if (addedSomething)
            {
                italicSb.Append(", ");
            }
            italicSb.Append(source.Volume);
            addedSomething = true;
        }
        if (!issueIsEmpty)
        {
            italicSb.Append($"({source.Issue})");
            addedSomething = true;
        }
        if (!editionIsEmpty)
        {
            if (addedSomething)
            {
                italicSb.Append(", ");
            }
            italicSb.Append(source.Edition);
            addedSomething = true;
        }
        // The italic Span is added only when at least one italic part exists, after the pending
        // plain text is flushed.
        if (addedSomething)
        {
            paragraph.Children.Add(new Span(sb.ToString()));
            sb.Clear();
            var span = new Span(italicSb.ToString())
            {
                FontStyle = FontStyles.Italic
            };
            paragraph.Children.Add(span);
        }
        if (!pagesIsEmpty)
        {
            if (addedSomething)
            {
                sb.Append(", ");
            }
            sb.Append(source.Pages);
            addedSomething = true;
        }
        if (addedSomething)
        {
            sb.Append(".");
        }
    }

    /// <summary>
    /// Adds a separating space when any text precedes, whether it is still in the builder or
    /// already flushed into the paragraph; checking the builder alone would miss text that was
    /// moved into Spans.
    /// </summary>
    private void AddWhiteSpaceIfNecessary(Paragraph paragraph, StringBuilder sb)
    {
        if (paragraph.Children.Count > 0 || sb.Length > 0)
        {
            sb.Append(" ");
        }
    }
    #endregion
}
