/*
 * Carries one bibliographic source as a mutable property bag behind IBibliographicSource, mixing
 * citation fields for many kinds of source with stored-file, hash and usage-count data. No member
 * validates or cross-checks its values, and every property starts at its type's default; the
 * explicit false on OCRedOnImport matches that default. The citation style extensions read TagName
 * and URL through the interface to decide which style each citation field in a document gets.
 */
using SolreTro.DataTypes;
using SolreTro.DataTypes.Dto;
using System;
using System.Collections.Generic;

namespace SolreTro.Windows.Word.Dto
{
    public class BibliographicSource : IBibliographicSource
    {
        public Guid Id { get; set; }
        public string Performer { get; set; }
        public string Conductor { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// A typed date kept next to the plain string Year, Month and Day fields; nothing here
        /// keeps the two in step.
        /// </summary>
        public FuzzyDateTimeOffset FuzzyDateTimeOffset { get; set; }
        public string Composer { get; set; }
        public string Artist { get; set; }
        public string PublicationTitle { get; set; }
        public string Version { get; set; }
        public string ProductionCompany { get; set; }
        public string ProducerName { get; set; }
        public string NameOfWebSite { get; set; }
        public string ReportType { get; set; }
        public string Institution { get; set; }
        public string Department { get; set; }
        public string ConferencePublicationName { get; set; }
        public string PeriodicalTitle { get; set; }
        public string AlbumTitle { get; set; }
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
        public string Station { get; set; }
        public string Broadcaster { get; set; }
        public string Interviewer { get; set; }
        public string BroadcastTitle { get; set; }
        public string Interviewee { get; set; }
        public string Distributor { get; set; }
        public string Theater { get; set; }
        public string Writer { get; set; }
        public string Day { get; set; }
        public string JournalName { get; set; }
        public string AbbreviatedCaseNumber { get; set; }
        /// <summary>
        /// The citation migration and restyling code finds a source by comparing this with a
        /// citation field's SourceName using == and takes the first match. The comparison is
        /// case-sensitive, and a duplicate tag leaves the later sources unreachable.
        /// </summary>
        public string TagName { get; set; }
        public string Author { get; set; }
        public string Title { get; set; }
        /// <summary>
        /// Year, Month, Day and the accessed fields are strings, so no part of a date is checked to
        /// be numeric or in range.
        /// </summary>
        public string Year { get; set; }
        public string City { get; set; }
        public string StateProvince { get; set; }
        public string CountryRegion { get; set; }
        public string Publisher { get; set; }
        public string Month { get; set; }
        public string Volume { get; set; }
        public string NumberOfVolumes { get; set; }
        public string Editor { get; set; }
        public string ShortTitle { get; set; }
        public string ChapterNumber { get; set; }
        public string BookTitle { get; set; }
        public string BookAuthor { get; set; }
        public string DOI { get; set; }
        public string Translator { get; set; }
        public string DayAccessed { get; set; }
        /// <summary>
        /// The migration picks a style from the source's file type only when this is non-null; with
        /// a null URL the citation keeps the link style default.
        /// </summary>
        public string URL { get; set; }
        public string YearAccessed { get; set; }
        public string Medium { get; set; }
        public string Comments { get; set; }
        public string Edition { get; set; }
        public string Pages { get; set; }
        public string StandardNumber { get; set; }
        public string MonthAccessed { get; set; }
        public SourceType SourceType { get; set; }
        public string FileName { get; set; }
        public string FileExtension { get; set; }
        /// <summary>
        /// A hash is only comparable alongside the algorithm name recorded next to it, since both
        /// are free strings.
        /// </summary>
        public string FileHash { get; set; }
        public string FileHashAlgorithm { get; set; }
        public string FileConvertedExtension { get; set; }
        public bool OCRedOnImport { get; set; } = false;
        public int PdfPageCt { get; set; }
        /// <summary>
        /// Both counts are plain ints that start at 0; nothing in this type updates them.
        /// </summary>
        public int TimesCited { get; set; }
        public int ParentTimesCited { get; set; }
        public int PageNumber { get; set; }
        public bool HasCitations { get; set; }
        public bool Ocred { get; set; }
        public string Summary { get; set; }
        public CitationSource CitationSource { get; set; }
        public Guid StoredFileGuid { get; set; }
        public Guid StoredConvertedFileGuid { get; set; }
        /// <summary>
        /// A separate hash pair for the stored copy, independent of FileHash and FileHashAlgorithm
        /// above.
        /// </summary>
        public string StoredFileHash { get; set; }
        public string StoredFileHashAlgorithm { get; set; }

        /// <summary>
        /// Has no initializer, so it is null until assigned and readers must check before
        /// iterating.
        /// </summary>
        public List<StoredDocumentFileVersion> StoredDocumentFileVersions { get; set; }

        public Link PersonBusinessLink { get; set; }
    }
}
