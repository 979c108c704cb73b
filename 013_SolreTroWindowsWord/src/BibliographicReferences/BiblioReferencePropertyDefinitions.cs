/*
 * Builds, for each bibliographic source type, the ordered list of fields an entry of that type can
 * hold. Each field is a BibliographicReferencePropertyDefinition made from three parts: a fixed
 * key, a display name read from Resources, and a sample value. GetFieldsForSourceType maps a
 * BibliographicSourceType to one of seventeen builder methods, and each builder returns a new List
 * filled from shared static definition fields. The four example-text fields and all definitions
 * are static fields set by the type initializer in textual order, so the example strings must stay
 * above every definition that formats them.
 */
using System;
using System.Collections.Generic;
using SolreTro.Windows.Word.Properties;
using Telerik.Windows.Documents.Model.BibliographicReferences;

namespace SolreTro.Windows.Word.BibliographicReferences
{
    /// <summary>
    /// Every member is static and internal, so the code here is reached only through the type name
    /// from inside this assembly or its friend assemblies. The static fields are set by the type
    /// initializer before any of them is first read, and nothing in this class assigns them again
    /// afterwards.
    /// </summary>
    public static class BiblioReferencePropertyDefinitions
    {
        /// <summary>
        /// Returns whatever list the matching builder creates, so each call gives the caller its
        /// own new List to reorder or trim without affecting other callers. Example:
        /// BibliographicSourceType.Patent reaches GetPatentFields, whose list starts with the
        /// inventor definition rather than the author one. A value with no case here, such as an
        /// integer cast to the enum that matches none of the listed members, goes to the default
        /// branch and throws rather than returning null or an empty list.
        /// </summary>
        internal static List<BibliographicReferencePropertyDefinition> GetFieldsForSourceType(BibliographicSourceType sourceType)
        {
            // Every case returns directly, so there is no fall-through and no shared step after
            // the switch. Supporting a new source type takes both a case here and a builder
            // method; without the case, that type ends in the ArgumentException below.
            switch (sourceType)
            {
                // Book is one of seventeen explicit cases; each maps one-to-one to a builder named
                // after the enum member.
                case BibliographicSourceType.Book:
                    return GetBookFields();
                case BibliographicSourceType.BookSection:
                    return GetBookSectionFields();
                case BibliographicSourceType.JournalArticle:
                    return GetJournalArticleFields();
                case BibliographicSourceType.ArticleInAPeriodical:
                    return GetArticleInPeriodicalFields();
                case BibliographicSourceType.ConferenceProceedings:
                    return GetConferenceProceedingsFields();
                case BibliographicSourceType.Report:
                    return GetReportFields();
                // WebSite and DocumentFromWebSite go to two separate builders even though both
                // currently produce the same entries in the same order, so a change meant for both
                // must be made in both methods.
                case BibliographicSourceType.WebSite:
                    return GetWebSiteFields();
                case BibliographicSourceType.DocumentFromWebSite:
                    return GetDocumentFromWebSiteFields();
                case BibliographicSourceType.ElectronicSource:
                    return GetElectronicSourceFields();
                case BibliographicSourceType.Art:
                    return GetArtFields();
                case BibliographicSourceType.SoundRecording:
                    return GetSoundRecordingFields();
                case BibliographicSourceType.Performance:
                    return GetPerformanceFields();
                case BibliographicSourceType.Film:
                    return GetFilmFields();
                case BibliographicSourceType.Interview:
                    return GetInterviewFields();
                case BibliographicSourceType.Patent:
                    return GetPatentFields();
                case BibliographicSourceType.Case:
                    return GetCaseFields();
                // Miscellaneous is an explicit case with its own builder, not a fallback for
                // unknown types; values with no case still throw.
                case BibliographicSourceType.Miscellaneous:
                    return GetMiscellaneousFields();
                // Nothing in this class catches this exception, so it reaches the caller of
                // GetFieldsForSourceType.
                default:
                    // The message is a fixed literal; it names neither the parameter nor the value
                    // that was received.
                    throw new ArgumentException(@"there is no such type of source");
            }
        }

        /// <summary>
        /// The List is created on every call, but its entries are the shared static definitions.
        /// The same AuthorPropertyDefinition object therefore sits in this list and in every other
        /// list that includes an author. A List keeps insertion order, so callers iterate exactly
        /// the sequence written here: Author, Title and FuzzyDateTimeOffset first, then City,
        /// StateProvince, CountryRegion and Publisher, then contributors and volume data, with the
        /// accessed-date parts, URL and DOI closing the list.
        /// </summary>
        internal static List<BibliographicReferencePropertyDefinition> GetBookFields()
        {
            return new List<BibliographicReferencePropertyDefinition>()
            {
                AuthorPropertyDefinition,
                TitlePropertyDefinition,
                FuzzyDateTimeOffsetDefinition,
                CityPropertyDefinition,
                StateProvincePropertyDefinition,
                CountryRegionPropertyDefinition,
                PublisherPropertyDefinition,
                EditorPropertyDefinition,
                VolumePropertyDefinition,
                NumberOfVolumesPropertyDefinition,
                TranslatorPropertyDefinition,
                ShortTitlePropertyDefinition,
                StandardNumberPropertyDefinition,
                PagesPropertyDefinition,
                EditionPropertyDefinition,
                CommentsPropertyDefinition,
                MediumPropertyDefinition,
                YearAccessedPropertyDefinition,
                MonthAccessedPropertyDefinition,
                DayAccessedPropertyDefinition,
                URLPropertyDefinition,
                DOIPropertyDefinition
            };
        }

        /// <summary>
        /// Keeps the book fields and adds BookAuthor, BookTitle and ChapterNumber, so a section has
        /// its own Author and Title as well as those of the containing book. Pages moves up to
        /// follow FuzzyDateTimeOffset. Title and BookTitle show the same sample text because both
        /// format TitleExampleText.
        /// </summary>
        internal static List<BibliographicReferencePropertyDefinition> GetBookSectionFields()
        {
            return new List<BibliographicReferencePropertyDefinition>()
            {
                AuthorPropertyDefinition,
                TitlePropertyDefinition,
                BookAuthorPropertyDefinition,
                BookTitlePropertyDefinition,
                FuzzyDateTimeOffsetDefinition,
                PagesPropertyDefinition,
                CityPropertyDefinition,
                StateProvincePropertyDefinition,
                CountryRegionPropertyDefinition,
                PublisherPropertyDefinition,
                EditorPropertyDefinition,
                TranslatorPropertyDefinition,
                VolumePropertyDefinition,
                NumberOfVolumesPropertyDefinition,
                ChapterNumberPropertyDefinition,
                ShortTitlePropertyDefinition,
                StandardNumberPropertyDefinition,
                EditionPropertyDefinition,
                CommentsPropertyDefinition,
                MediumPropertyDefinition,
                YearAccessedPropertyDefinition,
                MonthAccessedPropertyDefinition,
                DayAccessedPropertyDefinition,
                URLPropertyDefinition,
                DOIPropertyDefinition
            };
        }

        /// <summary>
        /// Adds JournalName right after Title and includes Issue after Volume. Unlike the book
        /// lists it has no StateProvince, CountryRegion, Translator, Edition or NumberOfVolumes
        /// entries, and City comes before FuzzyDateTimeOffset.
        /// </summary>
        internal static List<BibliographicReferencePropertyDefinition> GetJournalArticleFields()
        {
            return new List<BibliographicReferencePropertyDefinition>()
            {
                AuthorPropertyDefinition,
                TitlePropertyDefinition,
                JournalNamePropertyDefinition,
                CityPropertyDefinition,
                FuzzyDateTimeOffsetDefinition,
                PagesPropertyDefinition,
                EditorPropertyDefinition,
                PublisherPropertyDefinition,
                VolumePropertyDefinition,
                IssuePropertyDefinition,
                ShortTitlePropertyDefinition,
                StandardNumberPropertyDefinition,
                CommentsPropertyDefinition,
                MediumPropertyDefinition,
                YearAccessedPropertyDefinition,
                MonthAccessedPropertyDefinition,
                DayAccessedPropertyDefinition,
                URLPropertyDefinition,
                DOIPropertyDefinition
            };
        }

        /// <summary>
        /// Matches the journal list entry for entry, with two differences: PeriodicalTitle takes
        /// the place of JournalName, and Edition is inserted between Publisher and Volume.
        /// </summary>
        internal static List<BibliographicReferencePropertyDefinition> GetArticleInPeriodicalFields()
        {
            return new List<BibliographicReferencePropertyDefinition>()
            {
                AuthorPropertyDefinition,
                TitlePropertyDefinition,
                PeriodicalTitlePropertyDefinition,
                CityPropertyDefinition,
                FuzzyDateTimeOffsetDefinition,
                PagesPropertyDefinition,
                EditorPropertyDefinition,
                PublisherPropertyDefinition,
                EditionPropertyDefinition,
                VolumePropertyDefinition,
                IssuePropertyDefinition,
                ShortTitlePropertyDefinition,
                StandardNumberPropertyDefinition,
                CommentsPropertyDefinition,
                MediumPropertyDefinition,
                YearAccessedPropertyDefinition,
                MonthAccessedPropertyDefinition,
                DayAccessedPropertyDefinition,
                URLPropertyDefinition,
                DOIPropertyDefinition
            };
        }

        /// <summary>
        /// Here Editor and Pages come before FuzzyDateTimeOffset and ConferencePublicationName
        /// follows it. The list has no Issue and no StateProvince or CountryRegion.
        /// </summary>
        internal static List<BibliographicReferencePropertyDefinition> GetConferenceProceedingsFields()
        {
            return new List<BibliographicReferencePropertyDefinition>()
            {
                AuthorPropertyDefinition,
                TitlePropertyDefinition,
                EditorPropertyDefinition,
                PagesPropertyDefinition,
                FuzzyDateTimeOffsetDefinition,
                ConferencePublicationNamePropertyDefinition,
                CityPropertyDefinition,
                PublisherPropertyDefinition,
                VolumePropertyDefinition,
                ShortTitlePropertyDefinition,
                StandardNumberPropertyDefinition,
                CommentsPropertyDefinition,
                MediumPropertyDefinition,
                YearAccessedPropertyDefinition,
                MonthAccessedPropertyDefinition,
                DayAccessedPropertyDefinition,
                URLPropertyDefinition,
                DOIPropertyDefinition
            };
        }

        /// <summary>
        /// Department and Institution follow FuzzyDateTimeOffset, and ReportType follows Pages.
        /// This list has no Editor, Volume or Translator.
        /// </summary>
        internal static List<BibliographicReferencePropertyDefinition> GetReportFields()
        {
            return new List<BibliographicReferencePropertyDefinition>()
            {
                AuthorPropertyDefinition,
                TitlePropertyDefinition,
                FuzzyDateTimeOffsetDefinition,
                DepartmentPropertyDefinition,
                InstitutionPropertyDefinition,
                PublisherPropertyDefinition,
                CityPropertyDefinition,
                PagesPropertyDefinition,
                ReportTypePropertyDefinition,
                ShortTitlePropertyDefinition,
                StandardNumberPropertyDefinition,
                CommentsPropertyDefinition,
                MediumPropertyDefinition,
                YearAccessedPropertyDefinition,
                MonthAccessedPropertyDefinition,
                DayAccessedPropertyDefinition,
                URLPropertyDefinition,
                DOIPropertyDefinition
            };
        }

        /// <summary>
        /// Unlike most lists, the accessed-date parts and URL sit in the middle, right after
        /// FuzzyDateTimeOffset, and Version follows URL. The list has no place fields and no
        /// Publisher, and DOI is still the last entry.
        /// </summary>
        internal static List<BibliographicReferencePropertyDefinition> GetWebSiteFields()
        {
            return new List<BibliographicReferencePropertyDefinition>()
            {
                AuthorPropertyDefinition,
                TitlePropertyDefinition,
                NameOfWebSitePropertyDefinition,
                EditorPropertyDefinition,
                ProducerNamePropertyDefinition,
                ProductionCompanyPropertyDefinition,
                FuzzyDateTimeOffsetDefinition,
                YearAccessedPropertyDefinition,
                MonthAccessedPropertyDefinition,
                DayAccessedPropertyDefinition,
                URLPropertyDefinition,
                VersionPropertyDefinition,
                ShortTitlePropertyDefinition,
                StandardNumberPropertyDefinition,
                CommentsPropertyDefinition,
                MediumPropertyDefinition,
                DOIPropertyDefinition
            };
        }

        /// <summary>
        /// Returns a distinct List whose entries and order match GetWebSiteFields element for
        /// element. The two lists share definition objects but not storage, so changing one
        /// returned list leaves the other as it was.
        /// </summary>
        internal static List<BibliographicReferencePropertyDefinition> GetDocumentFromWebSiteFields()
        {
            return new List<BibliographicReferencePropertyDefinition>()
            {
                AuthorPropertyDefinition,
                TitlePropertyDefinition,
                NameOfWebSitePropertyDefinition,
                EditorPropertyDefinition,
                ProducerNamePropertyDefinition,
                ProductionCompanyPropertyDefinition,
                FuzzyDateTimeOffsetDefinition,
                YearAccessedPropertyDefinition,
                MonthAccessedPropertyDefinition,
                DayAccessedPropertyDefinition,
                URLPropertyDefinition,
                VersionPropertyDefinition,
                ShortTitlePropertyDefinition,
                StandardNumberPropertyDefinition,
                CommentsPropertyDefinition,
                MediumPropertyDefinition,
                DOIPropertyDefinition

            };
        }

        /// <summary>
        /// Carries the full City, StateProvince and CountryRegion triple plus PublicationTitle, the
        /// two production entries and Translator. Medium sits before Volume and FuzzyDateTimeOffset
        /// here instead of near the end, so an entry's position differs between source types.
        /// </summary>
        internal static List<BibliographicReferencePropertyDefinition> GetElectronicSourceFields()
        {
            return new List<BibliographicReferencePropertyDefinition>()
            {
                AuthorPropertyDefinition,
                TitlePropertyDefinition,
                PublicationTitlePropertyDefinition,
                CityPropertyDefinition,
                StateProvincePropertyDefinition,
                CountryRegionPropertyDefinition,
                EditorPropertyDefinition,
                ProducerNamePropertyDefinition,
                ProductionCompanyPropertyDefinition,
                TranslatorPropertyDefinition,
                PublisherPropertyDefinition,
                EditionPropertyDefinition,
                MediumPropertyDefinition,
                VolumePropertyDefinition,
                FuzzyDateTimeOffsetDefinition,
                ShortTitlePropertyDefinition,
                StandardNumberPropertyDefinition,
                CommentsPropertyDefinition,
                YearAccessedPropertyDefinition,
                MonthAccessedPropertyDefinition,
                DayAccessedPropertyDefinition,
                URLPropertyDefinition,
                DOIPropertyDefinition
            };
        }

        /// <summary>
        /// Starts with Artist instead of Author and includes Institution and PublicationTitle. It
        /// has no Editor, Volume or StandardNumber entries.
        /// </summary>
        internal static List<BibliographicReferencePropertyDefinition> GetArtFields()
        {
            return new List<BibliographicReferencePropertyDefinition>()
            {
                ArtistPropertyDefinition,
                TitlePropertyDefinition,
                InstitutionPropertyDefinition,
                PublicationTitlePropertyDefinition,
                CityPropertyDefinition,
                StateProvincePropertyDefinition,
                CountryRegionPropertyDefinition,
                PublisherPropertyDefinition,
                FuzzyDateTimeOffsetDefinition,
                PagesPropertyDefinition,
                ShortTitlePropertyDefinition,
                CommentsPropertyDefinition,
                MediumPropertyDefinition,
                YearAccessedPropertyDefinition,
                MonthAccessedPropertyDefinition,
                DayAccessedPropertyDefinition,
                URLPropertyDefinition,
                DOIPropertyDefinition
            };
        }

        /// <summary>
        /// Leads with four person fields (Composer, Conductor, Performer, Artist) and has no Author
        /// at all. AlbumTitle follows Title, and RecordingNumber comes after the place fields.
        /// </summary>
        internal static List<BibliographicReferencePropertyDefinition> GetSoundRecordingFields()
        {
            return new List<BibliographicReferencePropertyDefinition>()
            {
                ComposerPropertyDefinition,
                ConductorPropertyDefinition,
                PerformerPropertyDefinition,
                ArtistPropertyDefinition,
                TitlePropertyDefinition,
                AlbumTitlePropertyDefinition,
                ProducerNamePropertyDefinition,
                ProductionCompanyPropertyDefinition,
                FuzzyDateTimeOffsetDefinition,
                MediumPropertyDefinition,
                CityPropertyDefinition,
                StateProvincePropertyDefinition,
                CountryRegionPropertyDefinition,
                RecordingNumberPropertyDefinition,
                ShortTitlePropertyDefinition,
                StandardNumberPropertyDefinition,
                CommentsPropertyDefinition,
                YearAccessedPropertyDefinition,
                MonthAccessedPropertyDefinition,
                DayAccessedPropertyDefinition,
                URLPropertyDefinition,
                DOIPropertyDefinition
            };
        }

        /// <summary>
        /// Title is first because this list has no leading person field. Writer, Performer, the
        /// production entries, Director and Theater follow, then the place triple and
        /// FuzzyDateTimeOffset.
        /// </summary>
        internal static List<BibliographicReferencePropertyDefinition> GetPerformanceFields()
        {
            return new List<BibliographicReferencePropertyDefinition>()
            {
                TitlePropertyDefinition,
                WriterPropertyDefinition,
                PerformerPropertyDefinition,
                ProducerNamePropertyDefinition,
                ProductionCompanyPropertyDefinition,
                DirectorPropertyDefinition,
                TheaterPropertyDefinition,
                CityPropertyDefinition,
                StateProvincePropertyDefinition,
                CountryRegionPropertyDefinition,
                FuzzyDateTimeOffsetDefinition,
                ShortTitlePropertyDefinition,
                StandardNumberPropertyDefinition,
                CommentsPropertyDefinition,
                MediumPropertyDefinition,
                YearAccessedPropertyDefinition,
                MonthAccessedPropertyDefinition,
                DayAccessedPropertyDefinition,
                URLPropertyDefinition,
                DOIPropertyDefinition
            };
        }

        /// <summary>
        /// Title again comes first. Of the place fields only CountryRegion appears, placed between
        /// Director and Distributor, and Medium comes before FuzzyDateTimeOffset.
        /// </summary>
        internal static List<BibliographicReferencePropertyDefinition> GetFilmFields()
        {
            return new List<BibliographicReferencePropertyDefinition>()
            {
                TitlePropertyDefinition,
                PerformerPropertyDefinition,
                ProducerNamePropertyDefinition,
                ProductionCompanyPropertyDefinition,
                DirectorPropertyDefinition,
                CountryRegionPropertyDefinition,
                DistributorPropertyDefinition,
                WriterPropertyDefinition,
                MediumPropertyDefinition,
                FuzzyDateTimeOffsetDefinition,
                ShortTitlePropertyDefinition,
                StandardNumberPropertyDefinition,
                CommentsPropertyDefinition,
                YearAccessedPropertyDefinition,
                MonthAccessedPropertyDefinition,
                DayAccessedPropertyDefinition,
                URLPropertyDefinition,
                DOIPropertyDefinition
            };
        }

        /// <summary>
        /// Starts with Interviewee. BroadcastTitle and Interviewer come before the date, while
        /// Broadcaster and Station follow Publisher. Editor, Translator, Compiler and Pages come
        /// after the place triple.
        /// </summary>
        internal static List<BibliographicReferencePropertyDefinition> GetInterviewFields()
        {
            return new List<BibliographicReferencePropertyDefinition>()
            {
                IntervieweePropertyDefinition,
                TitlePropertyDefinition,
                BroadcastTitlePropertyDefinition,
                InterviewerPropertyDefinition,
                FuzzyDateTimeOffsetDefinition,
                PublisherPropertyDefinition,
                BroadcasterPropertyDefinition,
                StationPropertyDefinition,
                CityPropertyDefinition,
                StateProvincePropertyDefinition,
                CountryRegionPropertyDefinition,
                EditorPropertyDefinition,
                TranslatorPropertyDefinition,
                CompilerPropertyDefinition,
                PagesPropertyDefinition,
                ShortTitlePropertyDefinition,
                StandardNumberPropertyDefinition,
                CommentsPropertyDefinition,
                MediumPropertyDefinition,
                YearAccessedPropertyDefinition,
                MonthAccessedPropertyDefinition,
                DayAccessedPropertyDefinition,
                URLPropertyDefinition,
                DOIPropertyDefinition
            };
        }

        /// <summary>
        /// Starts with Inventor, and CountryRegion is the only place field. Type and PatentNumber
        /// follow it, and the list has no Publisher, Pages or StandardNumber.
        /// </summary>
        internal static List<BibliographicReferencePropertyDefinition> GetPatentFields()
        {
            return new List<BibliographicReferencePropertyDefinition>()
            {
                InventorPropertyDefinition,
                TitlePropertyDefinition,
                FuzzyDateTimeOffsetDefinition,
                CountryRegionPropertyDefinition,
                TypePropertyDefinition,
                PatentNumberPropertyDefinition,
                EditorPropertyDefinition,
                TranslatorPropertyDefinition,
                ShortTitlePropertyDefinition,
                CommentsPropertyDefinition,
                MediumPropertyDefinition,
                YearAccessedPropertyDefinition,
                MonthAccessedPropertyDefinition,
                DayAccessedPropertyDefinition,
                URLPropertyDefinition,
                DOIPropertyDefinition
            };
        }

        /// <summary>
        /// Legal-case list: CaseNumber, Reporter, City and Court come before FuzzyDateTimeOffset,
        /// and Counsel and AbbreviatedCaseNumber come after it. There is no StandardNumber. The
        /// blank line before the closing brace does not change the contents.
        /// </summary>
        internal static List<BibliographicReferencePropertyDefinition> GetCaseFields()
        {
            return new List<BibliographicReferencePropertyDefinition>()
            {
                AuthorPropertyDefinition,
                TitlePropertyDefinition,
                CaseNumberPropertyDefinition,
                ReporterPropertyDefinition,
                CityPropertyDefinition,
                CourtPropertyDefinition,
                FuzzyDateTimeOffsetDefinition,
                CounselPropertyDefinition,
                AbbreviatedCaseNumberPropertyDefinition,
                ShortTitlePropertyDefinition,
                CommentsPropertyDefinition,
                MediumPropertyDefinition,
                YearAccessedPropertyDefinition,
                MonthAccessedPropertyDefinition,
                DayAccessedPropertyDefinition,
                URLPropertyDefinition,
                DOIPropertyDefinition

            };
        }

        /// <summary>
        /// The broadest list, covering the publication, place, contributor, volume, edition, issue
        /// and compiler fields together. It is returned for BibliographicSourceType.Miscellaneous
        /// and, like the others, ends with the accessed-date parts, URL and DOI.
        /// </summary>
        internal static List<BibliographicReferencePropertyDefinition> GetMiscellaneousFields()
        {
            return new List<BibliographicReferencePropertyDefinition>()
            {
                AuthorPropertyDefinition,
                TitlePropertyDefinition,
                PublicationTitlePropertyDefinition,
                FuzzyDateTimeOffsetDefinition,
                CityPropertyDefinition,
                StateProvincePropertyDefinition,
                CountryRegionPropertyDefinition,
                PublisherPropertyDefinition,
                EditorPropertyDefinition,
                PagesPropertyDefinition,
                VolumePropertyDefinition,
                EditionPropertyDefinition,
                IssuePropertyDefinition,
                TranslatorPropertyDefinition,
                CompilerPropertyDefinition,
                ShortTitlePropertyDefinition,
                StandardNumberPropertyDefinition,
                CommentsPropertyDefinition,
                MediumPropertyDefinition,
                YearAccessedPropertyDefinition,
                MonthAccessedPropertyDefinition,
                DayAccessedPropertyDefinition,
                URLPropertyDefinition,
                DOIPropertyDefinition
            };
        }

        /// <summary>
        /// A composite format string from resources. Every definition below except Comments passes
        /// it to String.Format with one sample value as argument 0; with a format such as "Example:
        /// {0}", the City entry would get "Example: Chicago". It must stay above the definitions
        /// because static field initializers run in textual order. Placed after them, it would
        /// still be null when they run, String.Format would throw ArgumentNullException, and the
        /// type initializer would fail with TypeInitializationException.
        /// </summary>
        internal static string ExampleText = Resources.Documents_BibliographicProperty_ExampleText;
        /// <summary>
        /// Used as-is for the Comments definition without passing through String.Format. Braces
        /// inside it are therefore not treated as placeholders, and it does not get the ExampleText
        /// wrapping.
        /// </summary>
        internal static string CommentsExampleText = Resources.Documents_BibliographicProperty_CommentsExampleText;
        /// <summary>
        /// The sample title shared by the Title, BookTitle and AlbumTitle definitions, each of
        /// which wraps it with ExampleText. Like ExampleText, it must be initialized before those
        /// three fields.
        /// </summary>
        internal static string TitleExampleText = Resources.Documents_BibliographicProperty_TitleExampleText;
        /// <summary>
        /// The month sample is read from resources rather than written as a literal, unlike the
        /// year and day samples. It is used only by MonthAccessedPropertyDefinition.
        /// </summary>
        internal static string MonthExampleText = Resources.Documents_BibliographicProperty_MonthExample;

        #region Book

        /// <summary>
        /// The constructor gets a fixed verbatim key, the display text from Resources, and the
        /// formatted sample. Each Resources value is read once, when the type initializes, so these
        /// strings keep whatever the Resources properties returned at that moment. The sample lists
        /// two people in "Last, First" form separated by a semicolon; the same literal is reused by
        /// every person-valued definition below.
        /// </summary>
        internal static BibliographicReferencePropertyDefinition AuthorPropertyDefinition =
            new BibliographicReferencePropertyDefinition(@"Author",
                                                  Resources.Documents_BibliographicProperty_Author,
                                                  String.Format(ExampleText,
                                                                @"Kramer, James D; Chen, Jacky"));

        /// <summary>
        /// Both parts of the sample come from resources: the format from ExampleText and the
        /// argument from TitleExampleText. This is one of ten definitions that appear in every one
        /// of the seventeen lists.
        /// </summary>
        internal static BibliographicReferencePropertyDefinition TitlePropertyDefinition =
            new BibliographicReferencePropertyDefinition(@"Title",
                                                  Resources.Documents_BibliographicProperty_Title,
                                                  String.Format(ExampleText, TitleExampleText));

        /// <summary>
        /// Declared in the Book region but used by most other lists. Regions group each definition
        /// under the builder where it first appears, not under the only builder that uses it.
        /// </summary>
        internal static BibliographicReferencePropertyDefinition CityPropertyDefinition =
            new BibliographicReferencePropertyDefinition(@"City",
                                                  Resources.Documents_BibliographicProperty_City,
                                                  String.Format(ExampleText, @"Chicago"));

        /// <summary>
        /// Appears only in lists that also contain City and CountryRegion, always in the order
        /// City, StateProvince, CountryRegion.
        /// </summary>
        internal static BibliographicReferencePropertyDefinition StateProvincePropertyDefinition =
            new BibliographicReferencePropertyDefinition(@"StateProvince",
                                                  Resources.Documents_BibliographicProperty_StateProvince,
                                                  String.Format(ExampleText, @"Washington"));

        /// <summary>
        /// Film and Patent include CountryRegion without City or StateProvince, so it can stand
        /// alone.
        /// </summary>
        internal static BibliographicReferencePropertyDefinition CountryRegionPropertyDefinition =
            new BibliographicReferencePropertyDefinition(@"CountryRegion",
                                                  Resources.Documents_BibliographicProperty_CountryRegion,
                                                  String.Format(ExampleText, @"United States of America"));

        /// <summary>
        /// Shared by most lists; the Patent, Performance, Film and SoundRecording lists leave it
        /// out.
        /// </summary>
        internal static BibliographicReferencePropertyDefinition PublisherPropertyDefinition =
            new BibliographicReferencePropertyDefinition(@"Publisher",
                                                  Resources.Documents_BibliographicProperty_Publisher,
                                                  String.Format(ExampleText, @"Adventure Works Press"));

        /// <summary>
        /// Reuses the two-person sample literal, so its sample differs from Author's only through
        /// the resource display name.
        /// </summary>
        internal static BibliographicReferencePropertyDefinition EditorPropertyDefinition =
            new BibliographicReferencePropertyDefinition(@"Editor",
                                                  Resources.Documents_BibliographicProperty_Editor,
                                                  String.Format(ExampleText, @"Kramer, James D; Chen, Jacky"));

        /// <summary>
        /// The sample is a Roman numeral held as a string. All samples are text, so nothing here
        /// constrains an entered value to numeric form.
        /// </summary>
        internal static BibliographicReferencePropertyDefinition VolumePropertyDefinition =
            new BibliographicReferencePropertyDefinition(@"Volume",
                                                  Resources.Documents_BibliographicProperty_Volume,
                                                  String.Format(ExampleText, @"III"));

        /// <summary>
        /// Used only by the Book and BookSection lists, right after Volume.
        /// </summary>
        internal static BibliographicReferencePropertyDefinition NumberOfVolumesPropertyDefinition =
            new BibliographicReferencePropertyDefinition(@"NumberOfVolumes",
                                                  Resources.Documents_BibliographicProperty_NumberOfVolumes,
                                                  String.Format(ExampleText, @"IV"));

        /// <summary>
        /// Reuses the two-person sample literal; it appears in the book, electronic, interview,
        /// patent and miscellaneous lists.
        /// </summary>
        internal static BibliographicReferencePropertyDefinition TranslatorPropertyDefinition =
            new BibliographicReferencePropertyDefinition(@"Translator",
                                                  Resources.Documents_BibliographicProperty_Translator,
                                                  String.Format(ExampleText, @"Kramer, James D; Chen, Jacky"));

        /// <summary>
        /// Present in every list, always placed among the trailing common entries.
        /// </summary>
        internal static BibliographicReferencePropertyDefinition ShortTitlePropertyDefinition =
            new BibliographicReferencePropertyDefinition(@"ShortTitle",
                                                  Resources.Documents_BibliographicProperty_ShortTitle,
                                                  String.Format(ExampleText, @"Bibliographies"));

        /// <summary>
        /// The sample names the two identifier kinds rather than giving a number. The Art, Patent
        /// and Case lists leave this definition out.
        /// </summary>
        internal static BibliographicReferencePropertyDefinition StandardNumberPropertyDefinition =
            new BibliographicReferencePropertyDefinition(@"StandardNumber",
                                                  Resources.Documents_BibliographicProperty_StandardNumber,
                                                  String.Format(ExampleText, @"ISBN/ISSN"));

        /// <summary>
        /// The sample is a page range written with a hyphen, stored as plain text.
        /// </summary>
        internal static BibliographicReferencePropertyDefinition PagesPropertyDefinition =
            new BibliographicReferencePropertyDefinition(@"Pages",
                                                  Resources.Documents_BibliographicProperty_Pages,
                                                  String.Format(ExampleText, @"50-62"));

        /// <summary>
        /// The sample is an ordinal written as a short string, not a number.
        /// </summary>
        internal static BibliographicReferencePropertyDefinition EditionPropertyDefinition =
            new BibliographicReferencePropertyDefinition(@"Edition",
                                                  Resources.Documents_BibliographicProperty_Edition,
                                                  String.Format(ExampleText, @"2nd"));

        /// <summary>
        /// The only definition built without String.Format. Its sample is CommentsExampleText
        /// exactly as read from resources.
        /// </summary>
        internal static BibliographicReferencePropertyDefinition CommentsPropertyDefinition =
            new BibliographicReferencePropertyDefinition(@"Comments",
                                                  Resources.Documents_BibliographicProperty_Comments,
                                                  CommentsExampleText);

        /// <summary>
        /// Present in every list, though its position varies; for example, ElectronicSource,
        /// SoundRecording and Film place it before FuzzyDateTimeOffset.
        /// </summary>
        internal static BibliographicReferencePropertyDefinition MediumPropertyDefinition =
            new BibliographicReferencePropertyDefinition(@"Medium",
                                                  Resources.Documents_BibliographicProperty_Medium,
                                                  String.Format(ExampleText, @"Document"));

        /// <summary>
        /// The accessed date is split into three definitions. Every builder lists them
        /// consecutively as year, month and day, immediately followed by URL.
        /// </summary>
        internal static BibliographicReferencePropertyDefinition YearAccessedPropertyDefinition =
            new BibliographicReferencePropertyDefinition(@"YearAccessed",
                                                  Resources.Documents_BibliographicProperty_YearAccessed,
                                                  String.Format(ExampleText, @"2006"));

        /// <summary>
        /// The only accessed-date part whose sample argument comes from resources, through
        /// MonthExampleText.
        /// </summary>
        internal static BibliographicReferencePropertyDefinition MonthAccessedPropertyDefinition =
            new BibliographicReferencePropertyDefinition(@"MonthAccessed",
                                                  Resources.Documents_BibliographicProperty_MonthAccessed,
                                                  String.Format(ExampleText, MonthExampleText));

        /// <summary>
        /// The day sample is a single unpadded digit, kept as a string.
        /// </summary>
        internal static BibliographicReferencePropertyDefinition DayAccessedPropertyDefinition =
            new BibliographicReferencePropertyDefinition(@"DayAccessed",
                                                  Resources.Documents_BibliographicProperty_DayAccessed,
                                                  String.Format(ExampleText, @"1"));

        /// <summary>
        /// The key is written in capitals as "URL". Every list includes this entry directly after
        /// DayAccessed.
        /// </summary>
        internal static BibliographicReferencePropertyDefinition URLPropertyDefinition =
            new BibliographicReferencePropertyDefinition(@"URL",
                                                  Resources.Documents_BibliographicProperty_URL,
                                                  String.Format(ExampleText, @"http://www.adatum.com"));

        /// <summary>
        /// The last entry in every one of the seventeen lists.
        /// </summary>
        internal static BibliographicReferencePropertyDefinition DOIPropertyDefinition =
            new BibliographicReferencePropertyDefinition(@"DOI",
                                                  Resources.Documents_BibliographicProperty_DOI,
                                                  String.Format(ExampleText, @"10.1000/182"));

        #endregion

        #region BookSection

        /// <summary>
        /// Reuses the two-person sample; listed only by GetBookSectionFields, right after Title.
        /// </summary>
        internal static BibliographicReferencePropertyDefinition BookAuthorPropertyDefinition =
            new BibliographicReferencePropertyDefinition(@"BookAuthor",
                                                  Resources.Documents_BibliographicProperty_BookAuthor,
                                                  String.Format(ExampleText,
                                                                @"Kramer, James D; Chen, Jacky"));

        /// <summary>
        /// Shares TitleExampleText with Title, so both entries in the BookSection list show the
        /// same sample.
        /// </summary>
        internal static BibliographicReferencePropertyDefinition BookTitlePropertyDefinition =
            new BibliographicReferencePropertyDefinition(@"BookTitle",
                                                  Resources.Documents_BibliographicProperty_BookTitle,
                                                  String.Format(ExampleText, TitleExampleText));

        /// <summary>
        /// Used only by the BookSection list, after NumberOfVolumes.
        /// </summary>
        internal static BibliographicReferencePropertyDefinition ChapterNumberPropertyDefinition =
            new BibliographicReferencePropertyDefinition(@"ChapterNumber",
                                                  Resources.Documents_BibliographicProperty_ChapterNumber,
                                                  String.Format(ExampleText, @"2"));

        #endregion

        #region JournalArticle

        /// <summary>
        /// Used only by GetJournalArticleFields; the periodical list uses PeriodicalTitle in the
        /// same position instead.
        /// </summary>
        internal static BibliographicReferencePropertyDefinition JournalNamePropertyDefinition =
            new BibliographicReferencePropertyDefinition(@"JournalName",
                                                  Resources.Documents_BibliographicProperty_JournalName,
                                                  String.Format(ExampleText, @"Adventure Works Monthly"));

        /// <summary>
        /// Grouped under JournalArticle, yet every one of the seventeen lists includes it. Its
        /// sample is a date written with slashes and is only formatted text; nothing here parses
        /// it.
        /// </summary>
        internal static BibliographicReferencePropertyDefinition FuzzyDateTimeOffsetDefinition =
            new BibliographicReferencePropertyDefinition(@"FuzzyDateTimeOffset",
                                                  Resources.Documents_BibliographicProperty_FuzzyDateTimeOffset,
                                                  String.Format(ExampleText, @"01/01/2000"));

        /// <summary>
        /// Listed by the journal, periodical and miscellaneous builders; in the first two it
        /// follows Volume directly.
        /// </summary>
        internal static BibliographicReferencePropertyDefinition IssuePropertyDefinition =
            new BibliographicReferencePropertyDefinition(@"Issue",
                                                  Resources.Documents_BibliographicProperty_Issue,
                                                  String.Format(ExampleText, @"12"));

        #endregion

        #region ArticleInPeriodical

        /// <summary>
        /// The periodical counterpart of JournalName, placed third, right after Title.
        /// </summary>
        internal static BibliographicReferencePropertyDefinition PeriodicalTitlePropertyDefinition =
            new BibliographicReferencePropertyDefinition(@"PeriodicalTitle",
                                                  Resources.Documents_BibliographicProperty_PeriodicalTitle,
                                                  String.Format(ExampleText, @"Adventure Works Daily"));

        #endregion

        #region ConferenceProceedings

        /// <summary>
        /// Used only by the conference list, directly after FuzzyDateTimeOffset.
        /// </summary>
        internal static BibliographicReferencePropertyDefinition ConferencePublicationNamePropertyDefinition =
            new BibliographicReferencePropertyDefinition(@"ConferencePublicationName",
                                                  Resources.Documents_BibliographicProperty_ConferencePublicationName,
                                                  String.Format(ExampleText, @"Adventure Works Conference"));

        #endregion

        #region Report

        /// <summary>
        /// Used only by GetReportFields, where it precedes Institution.
        /// </summary>
        internal static BibliographicReferencePropertyDefinition DepartmentPropertyDefinition =
            new BibliographicReferencePropertyDefinition(@"Department",
                                                  Resources.Documents_BibliographicProperty_Department,
                                                  String.Format(ExampleText, @"Department of Mathematics"));

        /// <summary>
        /// Grouped under Report but also listed by GetArtFields, where it comes right after Title.
        /// </summary>
        internal static BibliographicReferencePropertyDefinition InstitutionPropertyDefinition =
            new BibliographicReferencePropertyDefinition(@"Institution",
                                                  Resources.Documents_BibliographicProperty_Institution,
                                                  String.Format(ExampleText, @"Maple University"));

        /// <summary>
        /// Used only in the report list, after Pages.
        /// </summary>
        internal static BibliographicReferencePropertyDefinition ReportTypePropertyDefinition =
            new BibliographicReferencePropertyDefinition(@"ReportType",
                                                  Resources.Documents_BibliographicProperty_ReportType,
                                                  String.Format(ExampleText, @"PhD Thesis"));

        #endregion

        #region WebSite

        /// <summary>
        /// The key is spelled "NameOfWebSite", while the resource property it reads is spelled
        /// Documents_BibliographicProperty_NameOfWebsite. Both web builders list it third.
        /// </summary>
        internal static BibliographicReferencePropertyDefinition NameOfWebSitePropertyDefinition =
            new BibliographicReferencePropertyDefinition(@"NameOfWebSite",
                                                  Resources.Documents_BibliographicProperty_NameOfWebsite,
                                                  String.Format(ExampleText, @"A. Datum Corporation Web site"));

        /// <summary>
        /// Reuses the two-person sample; listed by the web, electronic, sound, performance and film
        /// builders.
        /// </summary>
        internal static BibliographicReferencePropertyDefinition ProducerNamePropertyDefinition =
            new BibliographicReferencePropertyDefinition(@"ProducerName",
                                                  Resources.Documents_BibliographicProperty_ProducerName,
                                                  String.Format(ExampleText, @"Kramer, James D; Chen, Jacky"));

        /// <summary>
        /// Always placed right after ProducerName in every list that contains both.
        /// </summary>
        internal static BibliographicReferencePropertyDefinition ProductionCompanyPropertyDefinition =
            new BibliographicReferencePropertyDefinition(@"ProductionCompany",
                                                  Resources.Documents_BibliographicProperty_ProductionCompany,
                                                  String.Format(ExampleText, @"Adventure Works Productions"));

        /// <summary>
        /// The sample is a dotted version string kept as text. Only the two web lists include this
        /// definition, each time directly after URL.
        /// </summary>
        internal static BibliographicReferencePropertyDefinition VersionPropertyDefinition =
            new BibliographicReferencePropertyDefinition(@"Version",
                                                  Resources.Documents_BibliographicProperty_Version,
                                                  String.Format(ExampleText, @"1.5"));

        #endregion

        #region ElectronicSource

        /// <summary>
        /// Listed by the electronic, art and miscellaneous builders. In the art list it follows
        /// Institution rather than Title.
        /// </summary>
        internal static BibliographicReferencePropertyDefinition PublicationTitlePropertyDefinition =
            new BibliographicReferencePropertyDefinition(@"PublicationTitle",
                                                  Resources.Documents_BibliographicProperty_PublicationTitle,
                                                  String.Format(ExampleText, @"The Bibliography Publication"));

        #endregion

        #region Art

        /// <summary>
        /// The first entry in the Art list. The sound-recording list also includes it, after
        /// Performer.
        /// </summary>
        internal static BibliographicReferencePropertyDefinition ArtistPropertyDefinition =
            new BibliographicReferencePropertyDefinition(@"Artist",
                                                  Resources.Documents_BibliographicProperty_Artist,
                                                  String.Format(ExampleText, @"Kramer, James D; Chen, Jacky"));

        #endregion

        #region SoundRecording

        /// <summary>
        /// Used only by GetSoundRecordingFields, where it is the first entry.
        /// </summary>
        internal static BibliographicReferencePropertyDefinition ComposerPropertyDefinition =
            new BibliographicReferencePropertyDefinition(@"Composer",
                                                  Resources.Documents_BibliographicProperty_Composer,
                                                  String.Format(ExampleText, @"Kramer, James D; Chen, Jacky"));

        /// <summary>
        /// Used only in the sound-recording list, second after Composer.
        /// </summary>
        internal static BibliographicReferencePropertyDefinition ConductorPropertyDefinition =
            new BibliographicReferencePropertyDefinition(@"Conductor",
                                                  Resources.Documents_BibliographicProperty_Conductor,
                                                  String.Format(ExampleText, @"Kramer, James D; Chen, Jacky"));

        /// <summary>
        /// Shared by the sound-recording, performance and film lists.
        /// </summary>
        internal static BibliographicReferencePropertyDefinition PerformerPropertyDefinition =
            new BibliographicReferencePropertyDefinition(@"Performer",
                                                  Resources.Documents_BibliographicProperty_Performer,
                                                  String.Format(ExampleText, @"Kramer, James D; Chen, Jacky"));

        /// <summary>
        /// Formats TitleExampleText, so it shows the same sample as Title in the sound-recording
        /// list.
        /// </summary>
        internal static BibliographicReferencePropertyDefinition AlbumTitlePropertyDefinition =
            new BibliographicReferencePropertyDefinition(@"AlbumTitle",
                                                  Resources.Documents_BibliographicProperty_AlbumTitle,
                                                  String.Format(ExampleText, TitleExampleText));

        /// <summary>
        /// The sample is a run of digits kept as a string. Only the sound-recording list uses it,
        /// after CountryRegion.
        /// </summary>
        internal static BibliographicReferencePropertyDefinition RecordingNumberPropertyDefinition =
            new BibliographicReferencePropertyDefinition(@"RecordingNumber",
                                                  Resources.Documents_BibliographicProperty_RecordingNumber,
                                                  String.Format(ExampleText, @"123456"));

        #endregion

        #region Performance

        /// <summary>
        /// Listed by the performance and film builders, second in the former and eighth in the
        /// latter.
        /// </summary>
        internal static BibliographicReferencePropertyDefinition WriterPropertyDefinition =
            new BibliographicReferencePropertyDefinition(@"Writer",
                                                  Resources.Documents_BibliographicProperty_Writer,
                                                  String.Format(ExampleText, @"Kramer, James D; Chen, Jacky"));

        /// <summary>
        /// Reuses the two-person sample; listed by Performance and Film, each time right after
        /// ProductionCompany.
        /// </summary>
        internal static BibliographicReferencePropertyDefinition DirectorPropertyDefinition =
            new BibliographicReferencePropertyDefinition(@"Director",
                                                  Resources.Documents_BibliographicProperty_Director,
                                                  String.Format(ExampleText, @"Kramer, James D; Chen, Jacky"));

        /// <summary>
        /// Used only by the performance list, between Director and City.
        /// </summary>
        internal static BibliographicReferencePropertyDefinition TheaterPropertyDefinition =
            new BibliographicReferencePropertyDefinition(@"Theater",
                                                  Resources.Documents_BibliographicProperty_Theater,
                                                  String.Format(ExampleText, @"Adventure Works Theater"));

        #endregion

        #region Film

        /// <summary>
        /// Used only by GetFilmFields, right after CountryRegion.
        /// </summary>
        internal static BibliographicReferencePropertyDefinition DistributorPropertyDefinition =
            new BibliographicReferencePropertyDefinition(@"Distributor",
                                                  Resources.Documents_BibliographicProperty_Distributor,
                                                  String.Format(ExampleText, @"Adventure Works"));

        #endregion

        #region Interview

        /// <summary>
        /// The first entry in the Interview list, which has no Author.
        /// </summary>
        internal static BibliographicReferencePropertyDefinition IntervieweePropertyDefinition =
            new BibliographicReferencePropertyDefinition(@"Interviewee",
                                                  Resources.Documents_BibliographicProperty_Interviewee,
                                                  String.Format(ExampleText, @"Kramer, James D; Chen, Jacky"));

        /// <summary>
        /// Used only by the interview list, directly after Title.
        /// </summary>
        internal static BibliographicReferencePropertyDefinition BroadcastTitlePropertyDefinition =
            new BibliographicReferencePropertyDefinition(@"BroadcastTitle",
                                                  Resources.Documents_BibliographicProperty_BroadcastTitle,
                                                  String.Format(ExampleText, @"The Bibliography Program"));

        /// <summary>
        /// Reuses the two-person sample; placed before FuzzyDateTimeOffset in the interview list.
        /// </summary>
        internal static BibliographicReferencePropertyDefinition InterviewerPropertyDefinition =
            new BibliographicReferencePropertyDefinition(@"Interviewer",
                                                  Resources.Documents_BibliographicProperty_Interviewer,
                                                  String.Format(ExampleText, @"Kramer, James D; Chen, Jacky"));

        /// <summary>
        /// Used only in the interview list, after Publisher and before Station.
        /// </summary>
        internal static BibliographicReferencePropertyDefinition BroadcasterPropertyDefinition =
            new BibliographicReferencePropertyDefinition(@"Broadcaster",
                                                  Resources.Documents_BibliographicProperty_Broadcaster,
                                                  String.Format(ExampleText, @"NBC"));

        /// <summary>
        /// Used only in the interview list, right before the place triple.
        /// </summary>
        internal static BibliographicReferencePropertyDefinition StationPropertyDefinition =
            new BibliographicReferencePropertyDefinition(@"Station",
                                                  Resources.Documents_BibliographicProperty_Station,
                                                  String.Format(ExampleText, @"WABC"));

        #endregion

        #region Patent

        /// <summary>
        /// The first entry in the Patent list, which has no Author.
        /// </summary>
        internal static BibliographicReferencePropertyDefinition InventorPropertyDefinition =
            new BibliographicReferencePropertyDefinition(@"Inventor",
                                                  Resources.Documents_BibliographicProperty_Inventor,
                                                  String.Format(ExampleText, @"Kramer, James D; Chen, Jacky"));

        /// <summary>
        /// Grouped under Patent, yet only the Interview and Miscellaneous lists include it.
        /// </summary>
        internal static BibliographicReferencePropertyDefinition CompilerPropertyDefinition =
            new BibliographicReferencePropertyDefinition(@"Compiler",
                                                  Resources.Documents_BibliographicProperty_Compiler,
                                                  String.Format(ExampleText, @"Kramer, James D; Chen, Jacky"));

        /// <summary>
        /// The key is the bare word "Type". Only GetPatentFields uses it, right after
        /// CountryRegion.
        /// </summary>
        internal static BibliographicReferencePropertyDefinition TypePropertyDefinition =
            new BibliographicReferencePropertyDefinition(@"Type",
                                                  Resources.Documents_BibliographicProperty_Type,
                                                  String.Format(ExampleText, @"Software"));

        /// <summary>
        /// The sample contains a comma as a digit-group separator inside one string; nothing here
        /// splits it.
        /// </summary>
        internal static BibliographicReferencePropertyDefinition PatentNumberPropertyDefinition =
            new BibliographicReferencePropertyDefinition(@"PatentNumber",
                                                  Resources.Documents_BibliographicProperty_PatentNumber,
                                                  String.Format(ExampleText, @"123,456"));

        #endregion

        #region Case

        /// <summary>
        /// The sample mixes digits, a comma and a letter, so case numbers are treated as free text.
        /// </summary>
        internal static BibliographicReferencePropertyDefinition CaseNumberPropertyDefinition =
            new BibliographicReferencePropertyDefinition(@"CaseNumber",
                                                  Resources.Documents_BibliographicProperty_CaseNumber,
                                                  String.Format(ExampleText, @"1,234a"));


        /// <summary>
        /// Listed only by GetCaseFields, between CaseNumber and City.
        /// </summary>
        internal static BibliographicReferencePropertyDefinition ReporterPropertyDefinition =
            new BibliographicReferencePropertyDefinition(@"Reporter",
                                                  Resources.Documents_BibliographicProperty_Report,
                                                  String.Format(ExampleText, @"Supreme Court Reporter"));

        /// <summary>
        /// Used only in the case list, between City and FuzzyDateTimeOffset.
        /// </summary>
        internal static BibliographicReferencePropertyDefinition CourtPropertyDefinition =
            new BibliographicReferencePropertyDefinition(@"Court",
                                                  Resources.Documents_BibliographicProperty_Court,
                                                  String.Format(ExampleText, @"The Supreme Court"));

        /// <summary>
        /// Reuses the two-person sample; the case list places it directly after
        /// FuzzyDateTimeOffset.
        /// </summary>
        internal static BibliographicReferencePropertyDefinition CounselPropertyDefinition =
            new BibliographicReferencePropertyDefinition(@"Counsel",
                                                  Resources.Documents_BibliographicProperty_Counsel,
                                                  String.Format(ExampleText, @"Kramer, James D; Chen, Jacky"));
        /// <summary>
        /// Used only by the case list. It is the last case-specific entry before the shared
        /// ShortTitle, Comments, Medium, accessed-date, URL and DOI entries.
        /// </summary>
        internal static BibliographicReferencePropertyDefinition AbbreviatedCaseNumberPropertyDefinition =
            new BibliographicReferencePropertyDefinition(@"AbbreviatedCaseNumber",
                                                  Resources.Documents_BibliographicProperty_AbbreviatedCaseNumber,
                                                  String.Format(ExampleText, @"Bibliographies"));


        #endregion
    }

}
