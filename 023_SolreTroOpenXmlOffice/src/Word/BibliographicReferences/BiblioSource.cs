namespace SolreTro.OpenXml.Office.Word.BibliographicReferences
{
    /// <summary>
    /// Represents a bibliographic source asset.
    /// </summary>
    public class BiblioSource
    {
        #region Artwork

        /// <summary>
        /// For artwork
        /// </summary>
        public string Performer { get; set; }
        public string Conductor { get; set; }
        public string Composer { get; set; }
        public string Artist { get; set; }
        public string PublicationTitle { get; set; }
        public string Version { get; set; }
        public string ProductionCompany { get; set; }

        /// <summary>
        /// For audiovisual
        /// </summary>
        public string ProducerName { get; set; }

        /// <summary>
        /// For a web site
        /// </summary>
        public string NameOfWebSite { get; set; }

        /// <summary>
        /// For document and report
        /// </summary>
        public string ReportType { get; set; }
        public string Institution { get; set; }
        public string Department { get; set; }
        public string ConferencePublicationName { get; set; }

        /// <summary>
        /// For journal article
        /// </summary>
        public string PeriodicalTitle { get; set; }
        public string AlbumTitle { get; set; }

        /// <summary>
        /// For sound recordings
        /// </summary>
        public string RecordingNumber { get; set; }
        public string Director { get; set; }
        public string Issue { get; set; }
        public string Counsel { get; set; }
        public string Court { get; set; }
        public string Reporter { get; set; }
        public string CaseNumber { get; set; }
        public string PatentNumber { get; set; }
        public string Type { get; set; }
        public string Compiler { get; set; }
        public string Inventor { get; set; }

        /// <summary>
        /// For performance
        /// </summary>
        public string Station { get; set; }
        public string Broadcaster { get; set; }
        public string Interviewer { get; set; }
        public string BroadcastTitle { get; set; }
        public string Interviewee { get; set; }
        public string Distributor { get; set; }
        public string Theater { get; set; }
        public string Writer { get; set; }
        public string Day { get; set; }

        /// <summary>
        /// For conference proceedings
        /// </summary>
        public string JournalName { get; set; }
        public string AbbreviatedCaseNumber { get; set; }

        /// <summary>
        /// This is the name shown in a source list. It takes the first non-empty value in this
        /// order: Author, Title, Performer, Conductor, Composer, Artist, and then TagName. For
        /// example, a source with no Author but with Title "X" and Performer "Y" shows "X".
        /// </summary>
        public string SourceListDisplayString
        {
            get
            {
                // Null and "" count the same here, so an empty Author falls through to the next
                // field.
                if (!string.IsNullOrEmpty(this.Author))
                {
                    return this.Author;
                }
                else if (!string.IsNullOrEmpty(this.Title))
                {
                    return this.Title;
                }
                else if (!string.IsNullOrEmpty(this.Performer))
                {
                    return this.Performer;
                }
                else if (!string.IsNullOrEmpty(this.Conductor))
                {
                    return this.Conductor;
                }
                else if (!string.IsNullOrEmpty(this.Composer))
                {
                    return this.Composer;
                }
                else if (!string.IsNullOrEmpty(this.Artist))
                {
                    return this.Artist;
                }

                // TagName is the last fallback and is returned as is, even when it is null or
                // empty.
                return this.TagName;
            }
        }
        
        /// <summary>
        /// The order differs from SourceListDisplayString: Title is tried after every person field
        /// rather than second. So a source with no Author, a Title and a Performer gives the
        /// Performer here, but the Title in the full display string.
        /// </summary>
        public string SourceListDisplayStringFirstPart
        {
            get
            {
                if (!string.IsNullOrEmpty(this.Author))
                {
                    return this.Author;
                }
                else if (!string.IsNullOrEmpty(this.Performer))
                {
                    return this.Performer;
                }
                else if (!string.IsNullOrEmpty(this.Conductor))
                {
                    return this.Conductor;
                }
                else if (!string.IsNullOrEmpty(this.Composer))
                {
                    return this.Composer;
                }
                else if (!string.IsNullOrEmpty(this.Artist))
                {
                    return this.Artist;
                }
                else if (!string.IsNullOrEmpty(this.Title))
                {
                    return this.Title;
                }

                return this.TagName;
            }
        }

        /// <summary>
        /// The title is only shown as a second part when the first part came from Author. This
        /// keeps the title from being shown twice.
        /// </summary>
        public string SourceListDisplayStringSecondPart
        {
            get
            {
                // The first part is compared by string value, not by which branch was taken. With
                // no Author and no person fields, a Title equal to a null Author can never match,
                // so the second part stays empty.
                if (!string.IsNullOrEmpty(this.Title) && SourceListDisplayStringFirstPart == this.Author)
                {
                    return this.Title;
                }

                // The result is always an empty string here, never null, so callers can join the
                // parts without a null check.
                return string.Empty;
            }
        }
        #endregion

        /// <summary>
        /// Gets or sets a tag that identifies a source within a bibliography.
        /// </summary>
        public string TagName { get; set; }

        /// <summary>
        /// Specifies the type of bibliographic reference asset.
        /// </summary>
        public BibliographicSourceType SourceType { get; set; }

        /// <summary>
        /// Main author of the source for this bibliographic reference asset.
        /// </summary>
        public string Author { get; set; }

        /// <summary>
        /// Represents the title of the bibliography reference asset.
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// Represents the Year value of bibliographic reference asset.
        /// </summary>
        /// <remarks>
        /// Year of Publication/Last Viewed/Last Updated
        /// </remarks>
        public string Year { get; set; }

        /// <summary>
        /// Represents City of Publication bibliographic reference asset.
        /// </summary>
        public string City { get; set; }

        /// <summary>
        /// Represents State of Publication of the bibliographic reference asset.
        /// </summary>
        /// <remarks>
        /// Abbreviation of name of state, province or jurisdiction within a country in which the <see cref="Publisher"/> is located
        /// </remarks>
        public string StateProvince { get; set; }

        /// <summary>
        /// Represents the country in which the publisher of the bibliography source is located.
        /// </summary>
        /// <remarks>
        /// Abbreviation of name of country or region where <see cref="Publisher"/> is located
        /// </remarks>
        public string CountryRegion { get; set; }

        /// <summary>
        /// Gets or sets the name of publishing firm for this bibliographic reference asset.
        /// </summary>
        /// <remarks>
        /// Firm that will be publishing the material referenced in the bibliographic record
        /// </remarks>
        public string Publisher { get; set; }

        /// <summary>
        /// Gets or sets the month in which the bibliographic reference asset was published.
        /// </summary>
        /// <remarks>
        /// Month of Publication/Last Viewed/Last Updated
        /// </remarks>
        public string Month { get; set; }

        /// <summary>
        /// Gets or sets the volume number used in the specified bibliography reference asset.
        /// </summary>
        public string Volume { get; set; }

        /// <summary>
        /// Gets or sets the number of volumes for a published source for this bibliographic reference asset.
        /// </summary>
        public string NumberOfVolumes { get; set; }

        /// <summary>
        /// Gets or sets an editor for this bibliographic reference asset.
        /// </summary>
        public string Editor { get; set; }

        /// <summary>
        /// Gets or sets a short title for a source for this bibliographic reference asset.
        /// </summary>
        public string ShortTitle { get; set; }

        /// <summary>
        /// Gets or sets a chapter number for a source for this bibliographic reference asset.
        /// </summary>
        public string ChapterNumber { get; set; }

        /// <summary>
        /// Gets or sets a book title for a source for this bibliographic reference asset.
        /// </summary>
        public string BookTitle { get; set; }

        /// <summary>
        /// Gets or sets book author for this bibliographic reference asset.
        /// </summary>
        public string BookAuthor { get; set; }

        /// <summary>
        /// Gets or sets a DOI (digital object identifier) for a source for this bibliographic reference asset.
        /// </summary>
        public string DOI { get; set; }

        /// <summary>
        /// Gets or sets a translator for a source for this bibliographic reference asset.
        /// </summary>
        public string Translator { get; set; }

        /// <summary>
        /// Gets or sets a day-number of Day accessed for a source for this bibliographic reference asset.
        /// </summary>
        public string DayAccessed { get; set; }

        /// <summary>
        /// Gets or sets URL for a source for this bibliographic reference asset.
        /// </summary>
        /// <remarks>
        /// Uniform Resource Locator of Source on the Web
        /// </remarks>
        public string URL { get; set; }

        /// <summary>
        /// Gets or sets a four-digit year of Year accessed for a source for this bibliographic reference asset.
        /// </summary>
        public string YearAccessed { get; set; }
        
        /// <summary>
        /// Gets or sets a medium for a source for this bibliographic reference asset.
        /// </summary>
        public string Medium { get; set; }

        /// <summary>
        /// Gets or sets other comments for a source for this bibliographic reference asset.
        /// </summary>
        public string Comments { get; set; }

        /// <summary>
        /// Gets or sets an edition for a source for this bibliographic reference asset.
        /// </summary>
        public string Edition { get; set; }

        /// <summary>
        /// Gets or sets a page range for a source for this bibliographic reference asset.
        /// </summary>
        public string Pages { get; set; }

        /// <summary>
        /// Gets or sets a standard number for a source for this bibliographic reference asset.
        /// </summary>
        public string StandardNumber { get; set; }

        /// <summary>
        /// Gets or sets the month accessed for a source for this bibliographic reference asset.
        /// </summary>
        public string MonthAccessed { get; set; }
    }
}
