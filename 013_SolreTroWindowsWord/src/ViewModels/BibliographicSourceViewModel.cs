using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Reflection;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Entities;
using SolreTro.OpenXml.Office.Word.BibliographicReferences;
using SolreTro.Windows.Word.Dto;
using SolreTro.Windows.Word.FormatProviders;

namespace SolreTro.Windows.Word.ViewModels
{
    /// <summary>
    /// A supporting document of a report as the screens edit it: the bibliographic data that a
    /// citation shows (the members of a document's BibliographicSource), the stored files behind it,
    /// its page within a PDF and its citation counts. TagName is the key citations use to find it.
    /// </summary>
    public partial class BibliographicSourceViewModel : ViewModelBase, IBibliographicSource
    {
        #region Declarations
        private string performer;
        private string conductor;
        private string description;
        private string composer;
        private string artist;
        private string publicationTitle;
        private string version;
        private string productionCompany;
        private string producerName;
        private string nameOfWebSite;
        private string reportType;
        private string institution;
        private string department;
        private string conferencePublicationName;
        private string periodicalTitle;
        private string albumTitle;
        private string recordingNumber;
        private string director;
        private string issue;
        private string counsel;
        private string court;
        private string reporter;
        private string caseNumber;
        private string patentNumber;
        private string type;
        private string compiler;
        private string inventor;
        private string station;
        private string broadcaster;
        private string interviewer;
        private string broadcastTitle;
        private string interviewee;
        private string distributor;
        private string theater;
        private string writer;
        private string day;
        private string journalName;
        private string abbreviatedCaseNumber;
        private string tagName;
        private string author;
        private string title;
        private string year;
        private string city;
        private string stateProvince;
        private string countryRegion;
        private string publisher;
        private string month;
        private string volume;
        private string numberOfVolumes;
        private string editor;
        private string shortTitle;
        private string chapterNumber;
        private string bookTitle;
        private string bookAuthor;
        private string doi;
        private string translator;
        private string dayAccessed;
        private string url;
        private string yearAccessed;
        private string medium;
        private string comments;
        private string edition;
        private string pages;
        private string standardNumber;
        private string monthAccessed;
        private string fileName;
        private string fileExtension;
        private string fileHash;
        private string fileHashAlgorithm;
        private string fileConvertedExtension;
        private string summary;
        private string storedFileHash;
        private string storedFileHashAlgorithm;
        private BibliographicSourceType sourceType;
        private FuzzyDateTimeOffset fuzzyDateTimeOffset;
        private bool oCRedOnImport;
        private int pdfPageCt;
        private int timesCited;
        private int parentTimesCited;
        private int pageNumber;
        private bool hasCitations;
        private bool ocred;
        private CitationSource citationSource;
        private Guid storedFileGuid;
        private Guid storedConvertedFileGuid;
        private ObservableCollection<StoredDocumentFileVersionViewModel> storedDocumentFileVersions;
        private Link personBusinessLink;
        private IPersonBusiness personBusiness;
        private string previousTagName;
        private string localFolder;
        #endregion

        #region Properties

        public string Performer
        {
            get
            {
                return performer;
            }
            set
            {
                ChangeProperty(ref performer, value);
            }
        }

        public string Conductor
        {
            get
            {
                return conductor;
            }
            set
            {
                ChangeProperty(ref conductor, value);
            }
        }

        public string Description
        {
            get
            {
                return description;
            }
            set
            {
                ChangeProperty(ref description, value);
            }
        }

        public string Composer
        {
            get
            {
                return composer;
            }
            set
            {
                ChangeProperty(ref composer, value);
            }
        }

        public string Artist
        {
            get
            {
                return artist;
            }
            set
            {
                ChangeProperty(ref artist, value);
            }
        }

        public string PublicationTitle
        {
            get
            {
                return publicationTitle;
            }
            set
            {
                ChangeProperty(ref publicationTitle, value);
            }
        }

        public string Version
        {
            get
            {
                return version;
            }
            set
            {
                ChangeProperty(ref version, value);
            }
        }

        public string ProductionCompany
        {
            get
            {
                return productionCompany;
            }
            set
            {
                ChangeProperty(ref productionCompany, value);
            }
        }

        public string ProducerName
        {
            get
            {
                return producerName;
            }
            set
            {
                ChangeProperty(ref producerName, value);
            }
        }

        public string NameOfWebSite
        {
            get
            {
                return nameOfWebSite;
            }
            set
            {
                ChangeProperty(ref nameOfWebSite, value);
            }
        }

        public string ReportType
        {
            get
            {
                return reportType;
            }
            set
            {
                ChangeProperty(ref reportType, value);
            }
        }

        public string Institution
        {
            get
            {
                return institution;
            }
            set
            {
                ChangeProperty(ref institution, value);
            }
        }

        public string Department
        {
            get
            {
                return department;
            }
            set
            {
                ChangeProperty(ref department, value);
            }
        }

        public string ConferencePublicationName
        {
            get
            {
                return conferencePublicationName;
            }
            set
            {
                ChangeProperty(ref conferencePublicationName, value);
            }
        }

        public string PeriodicalTitle
        {
            get
            {
                return periodicalTitle;
            }
            set
            {
                ChangeProperty(ref periodicalTitle, value);
            }
        }

        public string AlbumTitle
        {
            get
            {
                return albumTitle;
            }
            set
            {
                ChangeProperty(ref albumTitle, value);
            }
        }

        public string RecordingNumber
        {
            get
            {
                return recordingNumber;
            }
            set
            {
                ChangeProperty(ref recordingNumber, value);
            }
        }

        public string Director
        {
            get
            {
                return director;
            }
            set
            {
                ChangeProperty(ref director, value);
            }
        }

        public string Issue
        {
            get
            {
                return issue;
            }
            set
            {
                ChangeProperty(ref issue, value);
            }
        }

        public string Counsel
        {
            get
            {
                return counsel;
            }
            set
            {
                ChangeProperty(ref counsel, value);
            }
        }

        public string Court
        {
            get
            {
                return court;
            }
            set
            {
                ChangeProperty(ref court, value);
            }
        }

        public string Reporter
        {
            get
            {
                return reporter;
            }
            set
            {
                ChangeProperty(ref reporter, value);
            }
        }

        public string CaseNumber
        {
            get
            {
                return caseNumber;
            }
            set
            {
                ChangeProperty(ref caseNumber, value);
            }
        }

        public string PatentNumber
        {
            get
            {
                return patentNumber;
            }
            set
            {
                ChangeProperty(ref patentNumber, value);
            }
        }

        public string Type
        {
            get
            {
                return type;
            }
            set
            {
                ChangeProperty(ref type, value);
            }
        }

        public string Compiler
        {
            get
            {
                return compiler;
            }
            set
            {
                ChangeProperty(ref compiler, value);
            }
        }

        public string Inventor
        {
            get
            {
                return inventor;
            }
            set
            {
                ChangeProperty(ref inventor, value);
            }
        }

        public string Station
        {
            get
            {
                return station;
            }
            set
            {
                ChangeProperty(ref station, value);
            }
        }

        public string Broadcaster
        {
            get
            {
                return broadcaster;
            }
            set
            {
                ChangeProperty(ref broadcaster, value);
            }
        }

        public string Interviewer
        {
            get
            {
                return interviewer;
            }
            set
            {
                ChangeProperty(ref interviewer, value);
            }
        }

        public string BroadcastTitle
        {
            get
            {
                return broadcastTitle;
            }
            set
            {
                ChangeProperty(ref broadcastTitle, value);
            }
        }

        public string Interviewee
        {
            get
            {
                return interviewee;
            }
            set
            {
                ChangeProperty(ref interviewee, value);
            }
        }

        public string Distributor
        {
            get
            {
                return distributor;
            }
            set
            {
                ChangeProperty(ref distributor, value);
            }
        }

        public string Theater
        {
            get
            {
                return theater;
            }
            set
            {
                ChangeProperty(ref theater, value);
            }
        }

        public string Writer
        {
            get
            {
                return writer;
            }
            set
            {
                ChangeProperty(ref writer, value);
            }
        }

        public string Day
        {
            get
            {
                return day;
            }
            set
            {
                ChangeProperty(ref day, value);
            }
        }

        public string JournalName
        {
            get
            {
                return journalName;
            }
            set
            {
                ChangeProperty(ref journalName, value);
            }
        }

        public string AbbreviatedCaseNumber
        {
            get
            {
                return abbreviatedCaseNumber;
            }
            set
            {
                ChangeProperty(ref abbreviatedCaseNumber, value);
            }
        }

        /// <summary>
        /// A change of a tag name that was already set keeps the old one in PreviousTagName, so the
        /// citations that still carry it can be renamed.
        /// </summary>
        public string TagName
        {
            get
            {
                return tagName;
            }
            set
            {
                string oldTagName = tagName;
                if (ChangeProperty(ref tagName, value) && !string.IsNullOrWhiteSpace(oldTagName))
                {
                    PreviousTagName = oldTagName;
                }
            }
        }

        public string Author
        {
            get
            {
                return author;
            }
            set
            {
                ChangeProperty(ref author, value);
            }
        }

        public string Title
        {
            get
            {
                return title;
            }
            set
            {
                ChangeProperty(ref title, value);
            }
        }

        public string Year
        {
            get
            {
                return year;
            }
            set
            {
                ChangeProperty(ref year, value);
            }
        }

        public string City
        {
            get
            {
                return city;
            }
            set
            {
                ChangeProperty(ref city, value);
            }
        }

        public string StateProvince
        {
            get
            {
                return stateProvince;
            }
            set
            {
                ChangeProperty(ref stateProvince, value);
            }
        }

        public string CountryRegion
        {
            get
            {
                return countryRegion;
            }
            set
            {
                ChangeProperty(ref countryRegion, value);
            }
        }

        public string Publisher
        {
            get
            {
                return publisher;
            }
            set
            {
                ChangeProperty(ref publisher, value);
            }
        }

        public string Month
        {
            get
            {
                return month;
            }
            set
            {
                ChangeProperty(ref month, value);
            }
        }

        public string Volume
        {
            get
            {
                return volume;
            }
            set
            {
                ChangeProperty(ref volume, value);
            }
        }

        public string NumberOfVolumes
        {
            get
            {
                return numberOfVolumes;
            }
            set
            {
                ChangeProperty(ref numberOfVolumes, value);
            }
        }

        public string Editor
        {
            get
            {
                return editor;
            }
            set
            {
                ChangeProperty(ref editor, value);
            }
        }

        public string ShortTitle
        {
            get
            {
                return shortTitle;
            }
            set
            {
                ChangeProperty(ref shortTitle, value);
            }
        }

        public string ChapterNumber
        {
            get
            {
                return chapterNumber;
            }
            set
            {
                ChangeProperty(ref chapterNumber, value);
            }
        }

        public string BookTitle
        {
            get
            {
                return bookTitle;
            }
            set
            {
                ChangeProperty(ref bookTitle, value);
            }
        }

        public string BookAuthor
        {
            get
            {
                return bookAuthor;
            }
            set
            {
                ChangeProperty(ref bookAuthor, value);
            }
        }

        public string DOI
        {
            get
            {
                return doi;
            }
            set
            {
                ChangeProperty(ref doi, value);
            }
        }

        public string Translator
        {
            get
            {
                return translator;
            }
            set
            {
                ChangeProperty(ref translator, value);
            }
        }

        public string DayAccessed
        {
            get
            {
                return dayAccessed;
            }
            set
            {
                ChangeProperty(ref dayAccessed, value);
            }
        }

        public string URL
        {
            get
            {
                return url;
            }
            set
            {
                ChangeProperty(ref url, value);
            }
        }

        public string YearAccessed
        {
            get
            {
                return yearAccessed;
            }
            set
            {
                ChangeProperty(ref yearAccessed, value);
            }
        }

        public string Medium
        {
            get
            {
                return medium;
            }
            set
            {
                ChangeProperty(ref medium, value);
            }
        }

        public string Comments
        {
            get
            {
                return comments;
            }
            set
            {
                ChangeProperty(ref comments, value);
            }
        }

        public string Edition
        {
            get
            {
                return edition;
            }
            set
            {
                ChangeProperty(ref edition, value);
            }
        }

        public string Pages
        {
            get
            {
                return pages;
            }
            set
            {
                ChangeProperty(ref pages, value);
            }
        }

        public string StandardNumber
        {
            get
            {
                return standardNumber;
            }
            set
            {
                ChangeProperty(ref standardNumber, value);
            }
        }

        public string MonthAccessed
        {
            get
            {
                return monthAccessed;
            }
            set
            {
                ChangeProperty(ref monthAccessed, value);
            }
        }

        public string FileName
        {
            get
            {
                return fileName;
            }
            set
            {
                ChangeProperty(ref fileName, value);
            }
        }

        public string FileExtension
        {
            get
            {
                return fileExtension;
            }
            set
            {
                ChangeProperty(ref fileExtension, value);
            }
        }

        public string FileHash
        {
            get
            {
                return fileHash;
            }
            set
            {
                ChangeProperty(ref fileHash, value);
            }
        }

        public string FileHashAlgorithm
        {
            get
            {
                return fileHashAlgorithm;
            }
            set
            {
                ChangeProperty(ref fileHashAlgorithm, value);
            }
        }

        public string FileConvertedExtension
        {
            get
            {
                return fileConvertedExtension;
            }
            set
            {
                ChangeProperty(ref fileConvertedExtension, value);
            }
        }

        public string Summary
        {
            get
            {
                return summary;
            }
            set
            {
                ChangeProperty(ref summary, value);
            }
        }

        public string StoredFileHash
        {
            get
            {
                return storedFileHash;
            }
            set
            {
                ChangeProperty(ref storedFileHash, value);
            }
        }

        public string StoredFileHashAlgorithm
        {
            get
            {
                return storedFileHashAlgorithm;
            }
            set
            {
                ChangeProperty(ref storedFileHashAlgorithm, value);
            }
        }

        public BibliographicSourceType SourceType
        {
            get
            {
                return sourceType;
            }
            set
            {
                ChangeProperty(ref sourceType, value);
            }
        }

        public FuzzyDateTimeOffset FuzzyDateTimeOffset
        {
            get
            {
                return fuzzyDateTimeOffset;
            }
            set
            {
                ChangeProperty(ref fuzzyDateTimeOffset, value);
            }
        }

        public bool OCRedOnImport
        {
            get
            {
                return oCRedOnImport;
            }
            set
            {
                ChangeProperty(ref oCRedOnImport, value);
            }
        }

        public int PdfPageCt
        {
            get
            {
                return pdfPageCt;
            }
            set
            {
                ChangeProperty(ref pdfPageCt, value);
            }
        }

        public int TimesCited
        {
            get
            {
                return timesCited;
            }
            set
            {
                ChangeProperty(ref timesCited, value);
            }
        }

        public int ParentTimesCited
        {
            get
            {
                return parentTimesCited;
            }
            set
            {
                ChangeProperty(ref parentTimesCited, value);
            }
        }

        public int PageNumber
        {
            get
            {
                return pageNumber;
            }
            set
            {
                ChangeProperty(ref pageNumber, value);
            }
        }

        public bool HasCitations
        {
            get
            {
                return hasCitations;
            }
            set
            {
                ChangeProperty(ref hasCitations, value);
            }
        }

        public bool Ocred
        {
            get
            {
                return ocred;
            }
            set
            {
                ChangeProperty(ref ocred, value);
            }
        }

        public CitationSource CitationSource
        {
            get
            {
                return citationSource;
            }
            set
            {
                ChangeProperty(ref citationSource, value);
            }
        }

        public Guid StoredFileGuid
        {
            get
            {
                return storedFileGuid;
            }
            set
            {
                ChangeProperty(ref storedFileGuid, value);
            }
        }

        public Guid StoredConvertedFileGuid
        {
            get
            {
                return storedConvertedFileGuid;
            }
            set
            {
                ChangeProperty(ref storedConvertedFileGuid, value);
            }
        }

        public ObservableCollection<StoredDocumentFileVersionViewModel> StoredDocumentFileVersions
        {
            get
            {
                return storedDocumentFileVersions;
            }
            set
            {
                ChangeProperty(ref storedDocumentFileVersions, value);
            }
        }

        public Link PersonBusinessLink
        {
            get
            {
                return personBusinessLink;
            }
            set
            {
                ChangeProperty(ref personBusinessLink, value);
            }
        }

        public IPersonBusiness PersonBusiness
        {
            get
            {
                return personBusiness;
            }
            set
            {
                ChangeProperty(ref personBusiness, value);
            }
        }

        /// <summary>
        /// The tag name this source had before its last rename; empty until it is renamed.
        /// </summary>
        public string PreviousTagName
        {
            get
            {
                return previousTagName;
            }
            set
            {
                ChangeProperty(ref previousTagName, value);
            }
        }

        /// <summary>
        /// The tag that the page entries of this source start with: the tag name of a parent cite,
        /// and the part before the page suffix for a page entry (e.g. "Report.3" gives "Report").
        /// </summary>
        public string ParentTag
        {
            get
            {
                if (this.IsParentCite() || string.IsNullOrEmpty(TagName))
                {
                    return TagName;
                }

                int index = TagName.LastIndexOf('.');
                return index > 0 ? TagName.Substring(0, index) : TagName;
            }
        }

        /// <summary>
        /// The report's local folder, set by SetLocalFolder.
        /// </summary>
        public string LocalFolder => localFolder;
        #endregion

        #region Methods

        /// <summary>
        /// A new source with its defaults set while loading, so that they do not count as edits.
        /// </summary>
        public static BibliographicSourceViewModel CreateWithDefaults()
        {
            var result = new BibliographicSourceViewModel();
            try
            {
                result.IsLoading = true;
                result.SetDefaults();
                return result;
            }
            finally
            {
                result.IsLoading = false;
            }
        }

        public override void SetDefaults()
        {
            base.SetDefaults();

            Id = Guid.NewGuid();
            StoredDocumentFileVersions = new ObservableCollection<StoredDocumentFileVersionViewModel>();
        }

        /// <summary>
        /// The folder that cached copies of supporting documents are kept in for the named
        /// storage application.
        /// </summary>
        public static string GetCacheFolder(string storageApplicationName)
        {
            return Path.Combine(
                Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
                "solreTro",
                storageApplicationName,
                "Cache");
        }

        /// <summary>
        /// The path of this source's cached file: the stored original file when useStoredFileGuid
        /// is set, else the file that is shown (the converted copy when there is one).
        /// </summary>
        public string CacheFileLocation(string storageApplicationName, bool useStoredFileGuid)
        {
            var fileGuid = useStoredFileGuid ? StoredFileGuid : this.GetDisplayFileGuid();
            var fileExtension = useStoredFileGuid ? FileExtension : this.GetDisplayFileExtension();

            return Path.Combine(GetCacheFolder(storageApplicationName), fileGuid.ToString() + fileExtension);
        }

        /// <summary>
        /// Deletes the cached copies of this source (the stored file and the shown file), so that
        /// the next read takes them from the report again.
        /// </summary>
        public void CacheFileClear(string storageApplicationName)
        {
            foreach (var cacheFile in new[] { CacheFileLocation(storageApplicationName, true), CacheFileLocation(storageApplicationName, false) })
            {
                if (File.Exists(cacheFile))
                {
                    File.Delete(cacheFile);
                }
            }
        }

        public void SetLocalFolder(string localFolder)
        {
            this.localFolder = localFolder;
        }

        /// <summary>
        /// A copy of this source for another page of the same file: a new Id, no tag name yet and
        /// no citations.
        /// </summary>
        public BibliographicSourceViewModel CopyWithPageNumber(int pageNumber)
        {
            var copy = CreateWithDefaults();
            foreach (var property in typeof(BibliographicSourceViewModel).GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
            {
                if (property.CanRead && property.CanWrite)
                {
                    property.SetValue(copy, property.GetValue(this));
                }
            }

            copy.TagName = string.Empty;
            copy.PreviousTagName = null;
            copy.PageNumber = pageNumber;
            copy.TimesCited = 0;
            copy.ParentTimesCited = 0;
            copy.HasCitations = false;
            copy.StoredDocumentFileVersions = new ObservableCollection<StoredDocumentFileVersionViewModel>(StoredDocumentFileVersions ?? new ObservableCollection<StoredDocumentFileVersionViewModel>());
            copy.SetLocalFolder(localFolder);
            return copy;
        }

        /// <summary>
        /// Sources saved before the fuzzy date was kept hold their date only in Year, Month and
        /// Day; this builds the fuzzy date from them. A source that has a fuzzy date, or no year,
        /// is left as it is.
        /// </summary>
        public void UpgradeFuzzyDateOffsetFromMonthDayYearProperties()
        {
            if (FuzzyDateTimeOffset != null || string.IsNullOrWhiteSpace(Year))
            {
                return;
            }

            var fuzzyDateTimeOffset = DataTypes.ViewModel.FuzzyDateTimeOffset.CreateWithDefaults();
            fuzzyDateTimeOffset.Year = Year;
            fuzzyDateTimeOffset.Month = Month;
            fuzzyDateTimeOffset.Day = Day;
            FuzzyDateTimeOffset = fuzzyDateTimeOffset;
        }
        #endregion
    }
}
