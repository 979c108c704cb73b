/*
 * Holds one bibliographic source as an editable view model: strings, numbers, flags, ids and a
 * fuzzy date, each kept in a private field and written through ChangeProperty. Attributes give
 * every displayed property a grid label and a column position, and give some an editor, a
 * description or an In8ReadOnly flag. TagName is the one setter with extra logic: a real rename
 * records the old tag in PreviousTagName, and ParentTag derives the page-entry prefix from
 * TagName. New instances come from CreateWithDefaults, and CopyWithPageNumber clones one by
 * reflection for another page, then resets its tag and citation state. The cache helpers map a
 * source to files under the local application data folder, and
 * UpgradeFuzzyDateOffsetFromMonthDayYearProperties fills the fuzzy date from the hidden Year,
 * Month and Day.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.IO;
using System.Reflection;
using SolreTro.Annotations.Attributes;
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
        /// <summary>
        /// Backing fields for the properties below, each set by its property's setter through
        /// ChangeProperty except localFolder. Their order here does not follow the grid column
        /// order that In8UIColumnPosition gives.
        /// </summary>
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
        /// <summary>
        /// day, year and month hold a date as three separate strings.
        /// UpgradeFuzzyDateOffsetFromMonthDayYearProperties copies them into fuzzyDateTimeOffset
        /// and leaves them unchanged.
        /// </summary>
        private string day;
        private string journalName;
        private string abbreviatedCaseNumber;
        /// <summary>
        /// The TagName setter writes tagName and, when it renames a tag that was set, also writes
        /// previousTagName.
        /// </summary>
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
        /// <summary>
        /// A non-null value here makes UpgradeFuzzyDateOffsetFromMonthDayYearProperties return
        /// without doing anything.
        /// </summary>
        private FuzzyDateTimeOffset fuzzyDateTimeOffset;
        /// <summary>
        /// oCRedOnImport and ocred are two separate flags, each with its own property. Nothing here
        /// keeps them in step.
        /// </summary>
        private bool oCRedOnImport;
        private int pdfPageCt;
        /// <summary>
        /// timesCited and parentTimesCited are plain counters. CopyWithPageNumber sets both to 0 on
        /// a copy after the reflection loop has copied them.
        /// </summary>
        private int timesCited;
        private int parentTimesCited;
        /// <summary>
        /// pageNumber is the one field that CopyWithPageNumber takes from its argument.
        /// </summary>
        private int pageNumber;
        private bool hasCitations;
        private bool ocred;
        private CitationSource citationSource;
        /// <summary>
        /// CacheFileLocation names the cached stored file after storedFileGuid when its
        /// useStoredFileGuid flag is true.
        /// </summary>
        private Guid storedFileGuid;
        private Guid storedConvertedFileGuid;
        /// <summary>
        /// SetDefaults puts an empty collection here. Each copy made by CopyWithPageNumber gets its
        /// own collection, but it holds the same version objects.
        /// </summary>
        private ObservableCollection<StoredDocumentFileVersionViewModel> storedDocumentFileVersions;
        private Link personBusinessLink;
        private IPersonBusiness personBusiness;
        /// <summary>
        /// The TagName setter sets this to the tag it replaces. CopyWithPageNumber sets it to null
        /// on a copy.
        /// </summary>
        private string previousTagName;
        /// <summary>
        /// Written by SetLocalFolder without ChangeProperty. It has no property setter, so the
        /// reflection copy skips it.
        /// </summary>
        private string localFolder;
        #endregion

        #region Properties

        /// <summary>
        /// The displayed properties take column positions 1 to 80, each exactly once, and their
        /// declaration order does not follow those numbers, so a new column needs a free number or
        /// a shift of the later ones. Performer is at 68, hidden by default. Positions 66 to 74 run
        /// ProducerName, ProductionCompany, Performer, Conductor, Composer, Artist, AlbumTitle,
        /// RecordingNumber and Version.
        /// </summary>
        [Display(Name = nameof(Properties.Resources.Documents_BibliographicProperty_Performer), ResourceType = typeof(Properties.Resources)), In8UIColumnLabel(ResourceName = nameof(Properties.Resources.Documents_BibliographicProperty_Performer), ResourceType = typeof(Properties.Resources)), In8UIColumnPosition(68, HiddenByDefault = true)]
        public string Performer
        {
            get
            {
                return performer;
            }
            set
            {
                // ChangeProperty stores the value through the ref and returns a bool, which only
                // the TagName setter tests. Every other setter here is this same single call.
                ChangeProperty(ref performer, value);
            }
        }

        /// <summary>
        /// Column 69, hidden by default, between Performer at 68 and Composer at 70.
        /// </summary>
        [Display(Name = nameof(Properties.Resources.Documents_BibliographicProperty_Conductor), ResourceType = typeof(Properties.Resources)), In8UIColumnLabel(ResourceName = nameof(Properties.Resources.Documents_BibliographicProperty_Conductor), ResourceType = typeof(Properties.Resources)), In8UIColumnPosition(69, HiddenByDefault = true)]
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

        /// <summary>
        /// Column 2, not hidden by default, between TagName at 1 and Type at 3. Like a few other
        /// columns, it has a Description resource as well as a label.
        /// </summary>
        [Display(Name = nameof(Properties.Resources.DescriptionText), Description = nameof(Properties.Resources.DescriptionText_Description), ResourceType = typeof(Properties.Resources)), In8UIColumnLabel(ResourceName = nameof(Properties.Resources.DescriptionText), ResourceType = typeof(Properties.Resources)), In8UIColumnPosition(2)]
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

        /// <summary>
        /// Column 70, hidden by default. Conductor is at 69 and Artist at 71.
        /// </summary>
        [Display(Name = nameof(Properties.Resources.Documents_BibliographicProperty_Composer), ResourceType = typeof(Properties.Resources)), In8UIColumnLabel(ResourceName = nameof(Properties.Resources.Documents_BibliographicProperty_Composer), ResourceType = typeof(Properties.Resources)), In8UIColumnPosition(70, HiddenByDefault = true)]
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

        /// <summary>
        /// Column 71, hidden by default, followed by AlbumTitle at 72.
        /// </summary>
        [Display(Name = nameof(Properties.Resources.Documents_BibliographicProperty_Artist), ResourceType = typeof(Properties.Resources)), In8UIColumnLabel(ResourceName = nameof(Properties.Resources.Documents_BibliographicProperty_Artist), ResourceType = typeof(Properties.Resources)), In8UIColumnPosition(71, HiddenByDefault = true)]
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

        /// <summary>
        /// Column 38, hidden by default, between Issue at 37 and ConferencePublicationName at 39.
        /// </summary>
        [Display(Name = nameof(Properties.Resources.Documents_BibliographicProperty_PublicationTitle), ResourceType = typeof(Properties.Resources)), In8UIColumnLabel(ResourceName = nameof(Properties.Resources.Documents_BibliographicProperty_PublicationTitle), ResourceType = typeof(Properties.Resources)), In8UIColumnPosition(38, HiddenByDefault = true)]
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

        /// <summary>
        /// Column 74, hidden by default. It is the last of the bibliographic text columns, after
        /// which 75 to 80 hold the stored file guids and hashes.
        /// </summary>
        [Display(Name = nameof(Properties.Resources.Documents_BibliographicProperty_Version), ResourceType = typeof(Properties.Resources)), In8UIColumnLabel(ResourceName = nameof(Properties.Resources.Documents_BibliographicProperty_Version), ResourceType = typeof(Properties.Resources)), In8UIColumnPosition(74, HiddenByDefault = true)]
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

        /// <summary>
        /// Column 67, hidden by default, just before Performer at 68.
        /// </summary>
        [Display(Name = nameof(Properties.Resources.Documents_BibliographicProperty_ProductionCompany), ResourceType = typeof(Properties.Resources)), In8UIColumnLabel(ResourceName = nameof(Properties.Resources.Documents_BibliographicProperty_ProductionCompany), ResourceType = typeof(Properties.Resources)), In8UIColumnPosition(67, HiddenByDefault = true)]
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

        /// <summary>
        /// Column 66, hidden by default, right after Writer at 65.
        /// </summary>
        [Display(Name = nameof(Properties.Resources.Documents_BibliographicProperty_ProducerName), ResourceType = typeof(Properties.Resources)), In8UIColumnLabel(ResourceName = nameof(Properties.Resources.Documents_BibliographicProperty_ProducerName), ResourceType = typeof(Properties.Resources)), In8UIColumnPosition(66, HiddenByDefault = true)]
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

        /// <summary>
        /// Column 40, hidden by default, with a Description resource. YearAccessed, MonthAccessed
        /// and DayAccessed follow at 41 to 43.
        /// </summary>
        [Display(Name = nameof(Properties.Resources.Documents_BibliographicProperty_NameOfWebsite), Description = nameof(Properties.Resources.Documents_BibliographicProperty_NameOfWebsite_Description), ResourceType = typeof(Properties.Resources)), In8UIColumnLabel(ResourceName = nameof(Properties.Resources.Documents_BibliographicProperty_NameOfWebsite), ResourceType = typeof(Properties.Resources)), In8UIColumnPosition(40, HiddenByDefault = true)]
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

        /// <summary>
        /// Column 47, hidden by default. Institution and Department follow at 48 and 49.
        /// </summary>
        [Display(Name = nameof(Properties.Resources.Documents_BibliographicProperty_ReportType), ResourceType = typeof(Properties.Resources)), In8UIColumnLabel(ResourceName = nameof(Properties.Resources.Documents_BibliographicProperty_ReportType), ResourceType = typeof(Properties.Resources)), In8UIColumnPosition(47, HiddenByDefault = true)]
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

        /// <summary>
        /// Column 48, hidden by default, between ReportType and Department.
        /// </summary>
        [Display(Name = nameof(Properties.Resources.Documents_BibliographicProperty_Institution), ResourceType = typeof(Properties.Resources)), In8UIColumnLabel(ResourceName = nameof(Properties.Resources.Documents_BibliographicProperty_Institution), ResourceType = typeof(Properties.Resources)), In8UIColumnPosition(48, HiddenByDefault = true)]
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

        /// <summary>
        /// Column 49, hidden by default. The court columns begin at 50 with Court.
        /// </summary>
        [Display(Name = nameof(Properties.Resources.Documents_BibliographicProperty_Department), ResourceType = typeof(Properties.Resources)), In8UIColumnLabel(ResourceName = nameof(Properties.Resources.Documents_BibliographicProperty_Department), ResourceType = typeof(Properties.Resources)), In8UIColumnPosition(49, HiddenByDefault = true)]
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

        /// <summary>
        /// Column 39, hidden by default, between PublicationTitle at 38 and NameOfWebSite at 40.
        /// </summary>
        [Display(Name = nameof(Properties.Resources.Documents_BibliographicProperty_ConferencePublicationName), ResourceType = typeof(Properties.Resources)), In8UIColumnLabel(ResourceName = nameof(Properties.Resources.Documents_BibliographicProperty_ConferencePublicationName), ResourceType = typeof(Properties.Resources)), In8UIColumnPosition(39, HiddenByDefault = true)]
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

        /// <summary>
        /// Column 36, hidden by default, after JournalName at 35 and before Issue at 37.
        /// </summary>
        [Display(Name = nameof(Properties.Resources.Documents_BibliographicProperty_PeriodicalTitle), ResourceType = typeof(Properties.Resources)), In8UIColumnLabel(ResourceName = nameof(Properties.Resources.Documents_BibliographicProperty_PeriodicalTitle), ResourceType = typeof(Properties.Resources)), In8UIColumnPosition(36, HiddenByDefault = true)]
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

        /// <summary>
        /// Column 72, hidden by default. RecordingNumber follows at 73.
        /// </summary>
        [Display(Name = nameof(Properties.Resources.Documents_BibliographicProperty_AlbumTitle), ResourceType = typeof(Properties.Resources)), In8UIColumnLabel(ResourceName = nameof(Properties.Resources.Documents_BibliographicProperty_AlbumTitle), ResourceType = typeof(Properties.Resources)), In8UIColumnPosition(72, HiddenByDefault = true)]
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

        /// <summary>
        /// Column 73, hidden by default, the last before Version at 74.
        /// </summary>
        [Display(Name = nameof(Properties.Resources.Documents_BibliographicProperty_RecordingNumber), ResourceType = typeof(Properties.Resources)), In8UIColumnLabel(ResourceName = nameof(Properties.Resources.Documents_BibliographicProperty_RecordingNumber), ResourceType = typeof(Properties.Resources)), In8UIColumnPosition(73, HiddenByDefault = true)]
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

        /// <summary>
        /// Column 62, hidden by default. Distributor, Theater and Writer follow at 63 to 65.
        /// </summary>
        [Display(Name = nameof(Properties.Resources.Documents_BibliographicProperty_Director), ResourceType = typeof(Properties.Resources)), In8UIColumnLabel(ResourceName = nameof(Properties.Resources.Documents_BibliographicProperty_Director), ResourceType = typeof(Properties.Resources)), In8UIColumnPosition(62, HiddenByDefault = true)]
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

        /// <summary>
        /// Column 37, hidden by default, between PeriodicalTitle at 36 and PublicationTitle at 38.
        /// </summary>
        [Display(Name = nameof(Properties.Resources.Documents_BibliographicProperty_Issue), ResourceType = typeof(Properties.Resources)), In8UIColumnLabel(ResourceName = nameof(Properties.Resources.Documents_BibliographicProperty_Issue), ResourceType = typeof(Properties.Resources)), In8UIColumnPosition(37, HiddenByDefault = true)]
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

        /// <summary>
        /// Column 54, hidden by default, after AbbreviatedCaseNumber at 53 and before PatentNumber
        /// at 55.
        /// </summary>
        [Display(Name = nameof(Properties.Resources.Documents_BibliographicProperty_Counsel), ResourceType = typeof(Properties.Resources)), In8UIColumnLabel(ResourceName = nameof(Properties.Resources.Documents_BibliographicProperty_Counsel), ResourceType = typeof(Properties.Resources)), In8UIColumnPosition(54, HiddenByDefault = true)]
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

        /// <summary>
        /// Column 50, hidden by default. Reporter, CaseNumber, AbbreviatedCaseNumber and Counsel
        /// follow at 51 to 54.
        /// </summary>
        [Display(Name = nameof(Properties.Resources.Documents_BibliographicProperty_Court), ResourceType = typeof(Properties.Resources)), In8UIColumnLabel(ResourceName = nameof(Properties.Resources.Documents_BibliographicProperty_Court), ResourceType = typeof(Properties.Resources)), In8UIColumnPosition(50, HiddenByDefault = true)]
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

        /// <summary>
        /// Column 51, hidden by default, between Court and CaseNumber.
        /// </summary>
        [Display(Name = nameof(Properties.Resources.Documents_BibliographicProperty_Reporter), ResourceType = typeof(Properties.Resources)), In8UIColumnLabel(ResourceName = nameof(Properties.Resources.Documents_BibliographicProperty_Reporter), ResourceType = typeof(Properties.Resources)), In8UIColumnPosition(51, HiddenByDefault = true)]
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

        /// <summary>
        /// Column 52, hidden by default. AbbreviatedCaseNumber at 53 is a separate string and is
        /// not derived from this one.
        /// </summary>
        [Display(Name = nameof(Properties.Resources.Documents_BibliographicProperty_CaseNumber), ResourceType = typeof(Properties.Resources)), In8UIColumnLabel(ResourceName = nameof(Properties.Resources.Documents_BibliographicProperty_CaseNumber), ResourceType = typeof(Properties.Resources)), In8UIColumnPosition(52, HiddenByDefault = true)]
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

        /// <summary>
        /// Column 55, hidden by default. Inventor follows at 56.
        /// </summary>
        [Display(Name = nameof(Properties.Resources.Documents_BibliographicProperty_PatentNumber), ResourceType = typeof(Properties.Resources)), In8UIColumnLabel(ResourceName = nameof(Properties.Resources.Documents_BibliographicProperty_PatentNumber), ResourceType = typeof(Properties.Resources)), In8UIColumnPosition(55, HiddenByDefault = true)]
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

        /// <summary>
        /// Column 3, not hidden by default, with a Description resource and the ComboBoxEditor. Its
        /// choices come from the list that BibliographicSourcesViewModel.Types names, and
        /// IsEditable is passed as "true". The property itself is a plain string with no check
        /// against that list.
        /// </summary>
        [Display(Name = nameof(Properties.Resources.Documents_BibliographicProperty_Type), Description = nameof(Properties.Resources.Documents_BibliographicProperty_Type_Description), ResourceType = typeof(Properties.Resources)), In8UIColumnLabel(ResourceName = nameof(Properties.Resources.Documents_BibliographicProperty_Type), ResourceType = typeof(Properties.Resources)), In8UIColumnPosition(3), In8UIEditor("ComboBoxEditor"), In8UIEditorParameter("ItemsSourceKey", nameof(BibliographicSourcesViewModel.Types)), In8UIEditorParameter("IsEditable", "true")]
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

        /// <summary>
        /// Column 31, hidden by default, after Translator at 30 and before BookTitle at 32.
        /// </summary>
        [Display(Name = nameof(Properties.Resources.Documents_BibliographicProperty_Compiler), ResourceType = typeof(Properties.Resources)), In8UIColumnLabel(ResourceName = nameof(Properties.Resources.Documents_BibliographicProperty_Compiler), ResourceType = typeof(Properties.Resources)), In8UIColumnPosition(31, HiddenByDefault = true)]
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

        /// <summary>
        /// Column 56, hidden by default. Interviewer and Interviewee follow at 57 and 58.
        /// </summary>
        [Display(Name = nameof(Properties.Resources.Documents_BibliographicProperty_Inventor), ResourceType = typeof(Properties.Resources)), In8UIColumnLabel(ResourceName = nameof(Properties.Resources.Documents_BibliographicProperty_Inventor), ResourceType = typeof(Properties.Resources)), In8UIColumnPosition(56, HiddenByDefault = true)]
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

        /// <summary>
        /// Column 61, hidden by default, after BroadcastTitle at 60 and before Director at 62.
        /// </summary>
        [Display(Name = nameof(Properties.Resources.Documents_BibliographicProperty_Station), ResourceType = typeof(Properties.Resources)), In8UIColumnLabel(ResourceName = nameof(Properties.Resources.Documents_BibliographicProperty_Station), ResourceType = typeof(Properties.Resources)), In8UIColumnPosition(61, HiddenByDefault = true)]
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

        /// <summary>
        /// Column 59, hidden by default. BroadcastTitle and Station follow at 60 and 61.
        /// </summary>
        [Display(Name = nameof(Properties.Resources.Documents_BibliographicProperty_Broadcaster), ResourceType = typeof(Properties.Resources)), In8UIColumnLabel(ResourceName = nameof(Properties.Resources.Documents_BibliographicProperty_Broadcaster), ResourceType = typeof(Properties.Resources)), In8UIColumnPosition(59, HiddenByDefault = true)]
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

        /// <summary>
        /// Column 57, hidden by default, with a Description resource, like Interviewee beside it at
        /// 58.
        /// </summary>
        [Display(Name = nameof(Properties.Resources.Documents_BibliographicProperty_Interviewer), Description = nameof(Properties.Resources.Documents_BibliographicProperty_Interviewer_Description), ResourceType = typeof(Properties.Resources)), In8UIColumnLabel(ResourceName = nameof(Properties.Resources.Documents_BibliographicProperty_Interviewer), ResourceType = typeof(Properties.Resources)), In8UIColumnPosition(57, HiddenByDefault = true)]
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

        /// <summary>
        /// Column 60, hidden by default, between Broadcaster at 59 and Station at 61.
        /// </summary>
        [Display(Name = nameof(Properties.Resources.Documents_BibliographicProperty_BroadcastTitle), ResourceType = typeof(Properties.Resources)), In8UIColumnLabel(ResourceName = nameof(Properties.Resources.Documents_BibliographicProperty_BroadcastTitle), ResourceType = typeof(Properties.Resources)), In8UIColumnPosition(60, HiddenByDefault = true)]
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

        /// <summary>
        /// Column 58, hidden by default, with a Description resource. Broadcaster follows at 59.
        /// </summary>
        [Display(Name = nameof(Properties.Resources.Documents_BibliographicProperty_Interviewee), Description = nameof(Properties.Resources.Documents_BibliographicProperty_Interviewee_Description), ResourceType = typeof(Properties.Resources)), In8UIColumnLabel(ResourceName = nameof(Properties.Resources.Documents_BibliographicProperty_Interviewee), ResourceType = typeof(Properties.Resources)), In8UIColumnPosition(58, HiddenByDefault = true)]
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

        /// <summary>
        /// Column 63, hidden by default, between Director at 62 and Theater at 64.
        /// </summary>
        [Display(Name = nameof(Properties.Resources.Documents_BibliographicProperty_Distributor), ResourceType = typeof(Properties.Resources)), In8UIColumnLabel(ResourceName = nameof(Properties.Resources.Documents_BibliographicProperty_Distributor), ResourceType = typeof(Properties.Resources)), In8UIColumnPosition(63, HiddenByDefault = true)]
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

        /// <summary>
        /// Column 64, hidden by default, before Writer at 65.
        /// </summary>
        [Display(Name = nameof(Properties.Resources.Documents_BibliographicProperty_Theater), ResourceType = typeof(Properties.Resources)), In8UIColumnLabel(ResourceName = nameof(Properties.Resources.Documents_BibliographicProperty_Theater), ResourceType = typeof(Properties.Resources)), In8UIColumnPosition(64, HiddenByDefault = true)]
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

        /// <summary>
        /// Column 65, hidden by default. ProducerName follows at 66.
        /// </summary>
        [Display(Name = nameof(Properties.Resources.Documents_BibliographicProperty_Writer), ResourceType = typeof(Properties.Resources)), In8UIColumnLabel(ResourceName = nameof(Properties.Resources.Documents_BibliographicProperty_Writer), ResourceType = typeof(Properties.Resources)), In8UIColumnPosition(65, HiddenByDefault = true)]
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

        /// <summary>
        /// Kept out of the grid and given no column; the date is shown and edited through
        /// FuzzyDateTimeOffset. Day, Year and Month feed
        /// UpgradeFuzzyDateOffsetFromMonthDayYearProperties.
        /// </summary>
        [Browsable(false)]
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

        /// <summary>
        /// Column 35, hidden by default, after ChapterNumber at 34. PeriodicalTitle follows at 36.
        /// </summary>
        [Display(Name = nameof(Properties.Resources.Documents_BibliographicProperty_JournalName), ResourceType = typeof(Properties.Resources)), In8UIColumnLabel(ResourceName = nameof(Properties.Resources.Documents_BibliographicProperty_JournalName), ResourceType = typeof(Properties.Resources)), In8UIColumnPosition(35, HiddenByDefault = true)]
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

        /// <summary>
        /// Column 53, hidden by default, between CaseNumber at 52 and Counsel at 54.
        /// </summary>
        [Display(Name = nameof(Properties.Resources.Documents_BibliographicProperty_AbbreviatedCaseNumber), ResourceType = typeof(Properties.Resources)), In8UIColumnLabel(ResourceName = nameof(Properties.Resources.Documents_BibliographicProperty_AbbreviatedCaseNumber), ResourceType = typeof(Properties.Resources)), In8UIColumnPosition(53, HiddenByDefault = true)]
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
        [Display(Name = nameof(Properties.Resources.SourceIDText), Description = nameof(Properties.Resources.SourceIDText_Description), ResourceType = typeof(Properties.Resources)), In8UIColumnLabel(ResourceName = nameof(Properties.Resources.SourceIDText), ResourceType = typeof(Properties.Resources)), In8UIColumnPosition(1)]
        public string TagName
        {
            get
            {
                return tagName;
            }
            set
            {
                // Read before ChangeProperty, which overwrites tagName through its ref; after that
                // call the old value would be gone.
                string oldTagName = tagName;
                // A first assignment, where the old tag is null, empty or whitespace, leaves
                // PreviousTagName as it was. PreviousTagName changes only when ChangeProperty
                // returns true. For example, "Report" to "Summary" stores "Report", while null to
                // "Report" stores nothing. Each later rename overwrites it, so only the latest old
                // tag is kept.
                if (ChangeProperty(ref tagName, value) && !string.IsNullOrWhiteSpace(oldTagName))
                {
                    PreviousTagName = oldTagName;
                }
            }
        }

        /// <summary>
        /// Column 4, not hidden by default, with a Description resource and the ComboBoxEditor, fed
        /// from the list that BibliographicSourcesViewModel.Authors names. As with Type, IsEditable
        /// is passed as "true" and the string is stored as given. PersonBusiness at 7 is a separate
        /// value and is not linked to Author here.
        /// </summary>
        [Display(Name = nameof(Properties.Resources.Documents_BibliographicProperty_Author), Description = nameof(Properties.Resources.Documents_BibliographicProperty_Author_Description), ResourceType = typeof(Properties.Resources)), In8UIColumnLabel(ResourceName = nameof(Properties.Resources.Documents_BibliographicProperty_Author), ResourceType = typeof(Properties.Resources)), In8UIColumnPosition(4), In8UIEditor("ComboBoxEditor"), In8UIEditorParameter("ItemsSourceKey", nameof(BibliographicSourcesViewModel.Authors)), In8UIEditorParameter("IsEditable", "true")]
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

        /// <summary>
        /// Column 5, not hidden by default. ShortTitle at 19 is a separate field and is not derived
        /// from Title.
        /// </summary>
        [Display(Name = nameof(Properties.Resources.Documents_BibliographicProperty_Title), ResourceType = typeof(Properties.Resources)), In8UIColumnLabel(ResourceName = nameof(Properties.Resources.Documents_BibliographicProperty_Title), ResourceType = typeof(Properties.Resources)), In8UIColumnPosition(5)]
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

        /// <summary>
        /// Kept out of the grid like Day and Month. A non-blank Year is what lets
        /// UpgradeFuzzyDateOffsetFromMonthDayYearProperties build a fuzzy date; a null or
        /// whitespace Year makes it return at once.
        /// </summary>
        [Browsable(false)]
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

        /// <summary>
        /// Column 22, hidden by default, after Publisher at 21. StateProvince and CountryRegion
        /// follow at 23 and 24.
        /// </summary>
        [Display(Name = nameof(Properties.Resources.Documents_BibliographicProperty_City), ResourceType = typeof(Properties.Resources)), In8UIColumnLabel(ResourceName = nameof(Properties.Resources.Documents_BibliographicProperty_City), ResourceType = typeof(Properties.Resources)), In8UIColumnPosition(22, HiddenByDefault = true)]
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

        /// <summary>
        /// Column 23, hidden by default, between City and CountryRegion.
        /// </summary>
        [Display(Name = nameof(Properties.Resources.Documents_BibliographicProperty_StateProvince), ResourceType = typeof(Properties.Resources)), In8UIColumnLabel(ResourceName = nameof(Properties.Resources.Documents_BibliographicProperty_StateProvince), ResourceType = typeof(Properties.Resources)), In8UIColumnPosition(23, HiddenByDefault = true)]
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

        /// <summary>
        /// Column 24, hidden by default. Pages follows at 25.
        /// </summary>
        [Display(Name = nameof(Properties.Resources.Documents_BibliographicProperty_CountryRegion), ResourceType = typeof(Properties.Resources)), In8UIColumnLabel(ResourceName = nameof(Properties.Resources.Documents_BibliographicProperty_CountryRegion), ResourceType = typeof(Properties.Resources)), In8UIColumnPosition(24, HiddenByDefault = true)]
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

        /// <summary>
        /// Column 21, hidden by default, after Comments at 20 and before the place columns at 22 to
        /// 24.
        /// </summary>
        [Display(Name = nameof(Properties.Resources.Documents_BibliographicProperty_Publisher), ResourceType = typeof(Properties.Resources)), In8UIColumnLabel(ResourceName = nameof(Properties.Resources.Documents_BibliographicProperty_Publisher), ResourceType = typeof(Properties.Resources)), In8UIColumnPosition(21, HiddenByDefault = true)]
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

        /// <summary>
        /// Kept out of the grid. The upgrade method copies it into the fuzzy date as it is, even
        /// when null, and never checks it.
        /// </summary>
        [Browsable(false)]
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

        /// <summary>
        /// Column 26, hidden by default. NumberOfVolumes follows at 27. Both are strings, so values
        /// such as "iv" or "2-3" are kept unchanged.
        /// </summary>
        [Display(Name = nameof(Properties.Resources.Documents_BibliographicProperty_Volume), ResourceType = typeof(Properties.Resources)), In8UIColumnLabel(ResourceName = nameof(Properties.Resources.Documents_BibliographicProperty_Volume), ResourceType = typeof(Properties.Resources)), In8UIColumnPosition(26, HiddenByDefault = true)]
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

        /// <summary>
        /// Column 27, hidden by default, before Edition at 28.
        /// </summary>
        [Display(Name = nameof(Properties.Resources.Documents_BibliographicProperty_NumberOfVolumes), ResourceType = typeof(Properties.Resources)), In8UIColumnLabel(ResourceName = nameof(Properties.Resources.Documents_BibliographicProperty_NumberOfVolumes), ResourceType = typeof(Properties.Resources)), In8UIColumnPosition(27, HiddenByDefault = true)]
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

        /// <summary>
        /// Column 29, hidden by default, after Edition at 28 and before Translator at 30.
        /// </summary>
        [Display(Name = nameof(Properties.Resources.Documents_BibliographicProperty_Editor), ResourceType = typeof(Properties.Resources)), In8UIColumnLabel(ResourceName = nameof(Properties.Resources.Documents_BibliographicProperty_Editor), ResourceType = typeof(Properties.Resources)), In8UIColumnPosition(29, HiddenByDefault = true)]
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

        /// <summary>
        /// Column 19, hidden by default, with a Description resource. It opens the run of hidden
        /// bibliographic text columns that goes on to Version at 74.
        /// </summary>
        [Display(Name = nameof(Properties.Resources.Documents_BibliographicProperty_ShortTitle), Description = nameof(Properties.Resources.Documents_BibliographicProperty_ShortTitle_Description), ResourceType = typeof(Properties.Resources)), In8UIColumnLabel(ResourceName = nameof(Properties.Resources.Documents_BibliographicProperty_ShortTitle), ResourceType = typeof(Properties.Resources)), In8UIColumnPosition(19, HiddenByDefault = true)]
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

        /// <summary>
        /// Column 34, hidden by default, after BookAuthor at 33. It is a string like the other
        /// numbers here.
        /// </summary>
        [Display(Name = nameof(Properties.Resources.Documents_BibliographicProperty_ChapterNumber), ResourceType = typeof(Properties.Resources)), In8UIColumnLabel(ResourceName = nameof(Properties.Resources.Documents_BibliographicProperty_ChapterNumber), ResourceType = typeof(Properties.Resources)), In8UIColumnPosition(34, HiddenByDefault = true)]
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

        /// <summary>
        /// Column 32, hidden by default. BookAuthor follows at 33.
        /// </summary>
        [Display(Name = nameof(Properties.Resources.Documents_BibliographicProperty_BookTitle), ResourceType = typeof(Properties.Resources)), In8UIColumnLabel(ResourceName = nameof(Properties.Resources.Documents_BibliographicProperty_BookTitle), ResourceType = typeof(Properties.Resources)), In8UIColumnPosition(32, HiddenByDefault = true)]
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

        /// <summary>
        /// Column 33, hidden by default, between BookTitle and ChapterNumber.
        /// </summary>
        [Display(Name = nameof(Properties.Resources.Documents_BibliographicProperty_BookAuthor), ResourceType = typeof(Properties.Resources)), In8UIColumnLabel(ResourceName = nameof(Properties.Resources.Documents_BibliographicProperty_BookAuthor), ResourceType = typeof(Properties.Resources)), In8UIColumnPosition(33, HiddenByDefault = true)]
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

        /// <summary>
        /// Column 45, hidden by default, with a Description resource, after Medium at 44 and before
        /// StandardNumber at 46. It is kept as a string with no format check.
        /// </summary>
        [Display(Name = nameof(Properties.Resources.Documents_BibliographicProperty_DOI), Description = nameof(Properties.Resources.Documents_BibliographicProperty_DOI_Description), ResourceType = typeof(Properties.Resources)), In8UIColumnLabel(ResourceName = nameof(Properties.Resources.Documents_BibliographicProperty_DOI), ResourceType = typeof(Properties.Resources)), In8UIColumnPosition(45, HiddenByDefault = true)]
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

        /// <summary>
        /// Column 30, hidden by default. Compiler follows at 31.
        /// </summary>
        [Display(Name = nameof(Properties.Resources.Documents_BibliographicProperty_Translator), ResourceType = typeof(Properties.Resources)), In8UIColumnLabel(ResourceName = nameof(Properties.Resources.Documents_BibliographicProperty_Translator), ResourceType = typeof(Properties.Resources)), In8UIColumnPosition(30, HiddenByDefault = true)]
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

        /// <summary>
        /// Column 43, hidden by default. Unlike Day, it is a grid column and takes no part in the
        /// fuzzy date upgrade.
        /// </summary>
        [Display(Name = nameof(Properties.Resources.Documents_BibliographicProperty_DayAccessed), ResourceType = typeof(Properties.Resources)), In8UIColumnLabel(ResourceName = nameof(Properties.Resources.Documents_BibliographicProperty_DayAccessed), ResourceType = typeof(Properties.Resources)), In8UIColumnPosition(43, HiddenByDefault = true)]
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

        /// <summary>
        /// Column 8, not hidden by default, with a Description resource, between PersonBusiness at
        /// 7 and PageNumber at 9. No format check is made on the string.
        /// </summary>
        [Display(Name = nameof(Properties.Resources.Documents_BibliographicProperty_URL), Description = nameof(Properties.Resources.Documents_BibliographicProperty_URL_Description), ResourceType = typeof(Properties.Resources)), In8UIColumnLabel(ResourceName = nameof(Properties.Resources.Documents_BibliographicProperty_URL), ResourceType = typeof(Properties.Resources)), In8UIColumnPosition(8)]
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

        /// <summary>
        /// Column 41, hidden by default. The access date is three separate strings at 41 to 43:
        /// year first, then MonthAccessed and DayAccessed.
        /// </summary>
        [Display(Name = nameof(Properties.Resources.Documents_BibliographicProperty_YearAccessed), ResourceType = typeof(Properties.Resources)), In8UIColumnLabel(ResourceName = nameof(Properties.Resources.Documents_BibliographicProperty_YearAccessed), ResourceType = typeof(Properties.Resources)), In8UIColumnPosition(41, HiddenByDefault = true)]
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

        /// <summary>
        /// Column 44, hidden by default, after DayAccessed at 43 and before DOI at 45.
        /// </summary>
        [Display(Name = nameof(Properties.Resources.Documents_BibliographicProperty_Medium), ResourceType = typeof(Properties.Resources)), In8UIColumnLabel(ResourceName = nameof(Properties.Resources.Documents_BibliographicProperty_Medium), ResourceType = typeof(Properties.Resources)), In8UIColumnPosition(44, HiddenByDefault = true)]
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

        /// <summary>
        /// Column 20, hidden by default, with a Description resource, after ShortTitle at 19 and
        /// before Publisher at 21.
        /// </summary>
        [Display(Name = nameof(Properties.Resources.Documents_BibliographicProperty_Comments), Description = nameof(Properties.Resources.Documents_BibliographicProperty_Comments_Description), ResourceType = typeof(Properties.Resources)), In8UIColumnLabel(ResourceName = nameof(Properties.Resources.Documents_BibliographicProperty_Comments), ResourceType = typeof(Properties.Resources)), In8UIColumnPosition(20, HiddenByDefault = true)]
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

        /// <summary>
        /// Column 28, hidden by default, between NumberOfVolumes and Editor.
        /// </summary>
        [Display(Name = nameof(Properties.Resources.Documents_BibliographicProperty_Edition), ResourceType = typeof(Properties.Resources)), In8UIColumnLabel(ResourceName = nameof(Properties.Resources.Documents_BibliographicProperty_Edition), ResourceType = typeof(Properties.Resources)), In8UIColumnPosition(28, HiddenByDefault = true)]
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

        /// <summary>
        /// Column 25, hidden by default. It is a string, so a range such as "12-19" is kept as
        /// given. It is separate from PageNumber, the int that CopyWithPageNumber sets.
        /// </summary>
        [Display(Name = nameof(Properties.Resources.Documents_BibliographicProperty_Pages), ResourceType = typeof(Properties.Resources)), In8UIColumnLabel(ResourceName = nameof(Properties.Resources.Documents_BibliographicProperty_Pages), ResourceType = typeof(Properties.Resources)), In8UIColumnPosition(25, HiddenByDefault = true)]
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

        /// <summary>
        /// Column 46, hidden by default. ReportType follows at 47.
        /// </summary>
        [Display(Name = nameof(Properties.Resources.Documents_BibliographicProperty_StandardNumber), ResourceType = typeof(Properties.Resources)), In8UIColumnLabel(ResourceName = nameof(Properties.Resources.Documents_BibliographicProperty_StandardNumber), ResourceType = typeof(Properties.Resources)), In8UIColumnPosition(46, HiddenByDefault = true)]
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

        /// <summary>
        /// Column 42, hidden by default, between YearAccessed and DayAccessed.
        /// </summary>
        [Display(Name = nameof(Properties.Resources.Documents_BibliographicProperty_MonthAccessed), ResourceType = typeof(Properties.Resources)), In8UIColumnLabel(ResourceName = nameof(Properties.Resources.Documents_BibliographicProperty_MonthAccessed), ResourceType = typeof(Properties.Resources)), In8UIColumnPosition(42, HiddenByDefault = true)]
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

        /// <summary>
        /// Column 15, hidden by default and flagged In8ReadOnly. The setter stays public, which the
        /// reflection copy in CopyWithPageNumber needs, because it copies only properties that can
        /// be written.
        /// </summary>
        [Display(Name = nameof(Properties.Resources.FileNameText), Description = nameof(Properties.Resources.FileNameText_Description), ResourceType = typeof(Properties.Resources)), In8UIColumnLabel(ResourceName = nameof(Properties.Resources.FileNameText), ResourceType = typeof(Properties.Resources)), In8UIColumnPosition(15, HiddenByDefault = true), In8ReadOnly]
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

        /// <summary>
        /// Column 16, hidden by default, flagged In8ReadOnly. CacheFileLocation appends it straight
        /// after the guid with no separator, so it needs its leading dot: ".pdf" gives
        /// "{guid}.pdf".
        /// </summary>
        [Display(Name = nameof(Properties.Resources.FileExtensionText), Description = nameof(Properties.Resources.FileExtensionText_Description), ResourceType = typeof(Properties.Resources)), In8UIColumnLabel(ResourceName = nameof(Properties.Resources.FileExtensionText), ResourceType = typeof(Properties.Resources)), In8UIColumnPosition(16, HiddenByDefault = true), In8ReadOnly]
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

        /// <summary>
        /// Column 77, hidden by default, flagged In8ReadOnly. Its algorithm name sits beside it at
        /// 78 as a separate string.
        /// </summary>
        [Display(Name = nameof(Properties.Resources.FileHashText), ResourceType = typeof(Properties.Resources)), In8UIColumnLabel(ResourceName = nameof(Properties.Resources.FileHashText), ResourceType = typeof(Properties.Resources)), In8UIColumnPosition(77, HiddenByDefault = true), In8ReadOnly]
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

        /// <summary>
        /// Column 78, hidden by default, flagged In8ReadOnly. The stored file's hash pair follows
        /// at 79 and 80.
        /// </summary>
        [Display(Name = nameof(Properties.Resources.FileHashAlgorithmText), ResourceType = typeof(Properties.Resources)), In8UIColumnLabel(ResourceName = nameof(Properties.Resources.FileHashAlgorithmText), ResourceType = typeof(Properties.Resources)), In8UIColumnPosition(78, HiddenByDefault = true), In8ReadOnly]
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

        /// <summary>
        /// Column 17, hidden by default, flagged In8ReadOnly, after FileExtension at 16. Ocred
        /// follows at 18.
        /// </summary>
        [Display(Name = nameof(Properties.Resources.ConvertedFileExtensionText), Description = nameof(Properties.Resources.ConvertedFileExtensionText_Description), ResourceType = typeof(Properties.Resources)), In8UIColumnLabel(ResourceName = nameof(Properties.Resources.ConvertedFileExtensionText), ResourceType = typeof(Properties.Resources)), In8UIColumnPosition(17, HiddenByDefault = true), In8ReadOnly]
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

        /// <summary>
        /// Kept out of the grid and given no column position.
        /// </summary>
        [Browsable(false)]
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

        /// <summary>
        /// Column 79, hidden by default, flagged In8ReadOnly. It is paired with
        /// StoredFileHashAlgorithm at 80.
        /// </summary>
        [Display(Name = nameof(Properties.Resources.StoredFileHashText), ResourceType = typeof(Properties.Resources)), In8UIColumnLabel(ResourceName = nameof(Properties.Resources.StoredFileHashText), ResourceType = typeof(Properties.Resources)), In8UIColumnPosition(79, HiddenByDefault = true), In8ReadOnly]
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

        /// <summary>
        /// Column 80, the highest position in use, so a column added after it would take 81.
        /// </summary>
        [Display(Name = nameof(Properties.Resources.StoredFileHashAlgorithmText), ResourceType = typeof(Properties.Resources)), In8UIColumnLabel(ResourceName = nameof(Properties.Resources.StoredFileHashAlgorithmText), ResourceType = typeof(Properties.Resources)), In8UIColumnPosition(80, HiddenByDefault = true), In8ReadOnly]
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

        /// <summary>
        /// Column 13, hidden by default. Unlike the free-text Type at 3, this is an enum value, and
        /// nothing here keeps the two in step.
        /// </summary>
        [Display(Name = nameof(Properties.Resources.Documents_BibliographicProperty_SourceType), ResourceType = typeof(Properties.Resources)), In8UIColumnLabel(ResourceName = nameof(Properties.Resources.Documents_BibliographicProperty_SourceType), ResourceType = typeof(Properties.Resources)), In8UIColumnPosition(13, HiddenByDefault = true)]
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

        /// <summary>
        /// Column 6, not hidden by default, edited with the "FuzzyDate" editor. For sources that
        /// have only Year, Month and Day, UpgradeFuzzyDateOffsetFromMonthDayYearProperties fills
        /// it.
        /// </summary>
        [Display(Name = nameof(Properties.Resources.Documents_BibliographicProperty_FuzzyDateTimeOffset), ResourceType = typeof(Properties.Resources)), In8UIColumnLabel(ResourceName = nameof(Properties.Resources.Documents_BibliographicProperty_FuzzyDateTimeOffset), ResourceType = typeof(Properties.Resources)), In8UIColumnPosition(6), In8UIEditor("FuzzyDate")]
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

        /// <summary>
        /// Kept out of the grid and given no column, unlike Ocred at 18, which is a separate flag.
        /// </summary>
        [Browsable(false)]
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

        /// <summary>
        /// Column 12, hidden by default, flagged In8ReadOnly. A page copy made by
        /// CopyWithPageNumber keeps the original's count, because the loop copies it and nothing
        /// resets it.
        /// </summary>
        [Display(Name = nameof(Properties.Resources.PdfPageCtText), Description = nameof(Properties.Resources.PdfPageCtText_Description), ResourceType = typeof(Properties.Resources)), In8UIColumnLabel(ResourceName = nameof(Properties.Resources.PdfPageCtText), ResourceType = typeof(Properties.Resources)), In8UIColumnPosition(12, HiddenByDefault = true), In8ReadOnly]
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

        /// <summary>
        /// Column 10, not hidden by default, flagged In8ReadOnly. CopyWithPageNumber sets it to 0
        /// after the loop has copied the original's count.
        /// </summary>
        [Display(Name = nameof(Properties.Resources.TimesCitedText), Description = nameof(Properties.Resources.TimesCitedText_Description), ResourceType = typeof(Properties.Resources)), In8UIColumnLabel(ResourceName = nameof(Properties.Resources.TimesCitedText), ResourceType = typeof(Properties.Resources)), In8UIColumnPosition(10), In8ReadOnly]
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

        /// <summary>
        /// Column 11, hidden by default, flagged In8ReadOnly. It is also set to 0 on a page copy.
        /// </summary>
        [Display(Name = nameof(Properties.Resources.ParentTimesCitedText), Description = nameof(Properties.Resources.ParentTimesCitedText_Description), ResourceType = typeof(Properties.Resources)), In8UIColumnLabel(ResourceName = nameof(Properties.Resources.ParentTimesCitedText), ResourceType = typeof(Properties.Resources)), In8UIColumnPosition(11, HiddenByDefault = true), In8ReadOnly]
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

        /// <summary>
        /// Column 9, not hidden by default and not flagged In8ReadOnly. CopyWithPageNumber sets it
        /// to its argument, replacing the value the loop copied.
        /// </summary>
        [Display(Name = nameof(Properties.Resources.Documents_BibliographicProperty_PageNumber), Description = nameof(Properties.Resources.Documents_BibliographicProperty_PageNumber_Description), ResourceType = typeof(Properties.Resources)), In8UIColumnLabel(ResourceName = nameof(Properties.Resources.Documents_BibliographicProperty_PageNumber), ResourceType = typeof(Properties.Resources)), In8UIColumnPosition(9)]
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

        /// <summary>
        /// Kept out of the grid. It is a stored flag, not computed from TimesCited, so the two can
        /// disagree unless both are set; CopyWithPageNumber clears both.
        /// </summary>
        [Browsable(false)]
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

        /// <summary>
        /// Column 18, hidden by default, flagged In8ReadOnly. ShortTitle follows at 19.
        /// </summary>
        [Display(Name = nameof(Properties.Resources.OcredText), Description = nameof(Properties.Resources.OcredText_Description), ResourceType = typeof(Properties.Resources)), In8UIColumnLabel(ResourceName = nameof(Properties.Resources.OcredText), ResourceType = typeof(Properties.Resources)), In8UIColumnPosition(18, HiddenByDefault = true), In8ReadOnly]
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

        /// <summary>
        /// Column 14, hidden by default, flagged In8ReadOnly, between SourceType at 13 and FileName
        /// at 15.
        /// </summary>
        [Display(Name = nameof(Properties.Resources.CitationSourceText), ResourceType = typeof(Properties.Resources)), In8UIColumnLabel(ResourceName = nameof(Properties.Resources.CitationSourceText), ResourceType = typeof(Properties.Resources)), In8UIColumnPosition(14, HiddenByDefault = true), In8ReadOnly]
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

        /// <summary>
        /// Column 75, hidden by default, flagged In8ReadOnly. CacheFileLocation names the cached
        /// stored file after this guid when useStoredFileGuid is true.
        /// </summary>
        [Display(Name = nameof(Properties.Resources.StoredFileGuidText), ResourceType = typeof(Properties.Resources)), In8UIColumnLabel(ResourceName = nameof(Properties.Resources.StoredFileGuidText), ResourceType = typeof(Properties.Resources)), In8UIColumnPosition(75, HiddenByDefault = true), In8ReadOnly]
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

        /// <summary>
        /// Column 76, hidden by default, flagged In8ReadOnly. The hash columns follow at 77 to 80.
        /// </summary>
        [Display(Name = nameof(Properties.Resources.StoredConvertedFileGuidText), ResourceType = typeof(Properties.Resources)), In8UIColumnLabel(ResourceName = nameof(Properties.Resources.StoredConvertedFileGuidText), ResourceType = typeof(Properties.Resources)), In8UIColumnPosition(76, HiddenByDefault = true), In8ReadOnly]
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

        /// <summary>
        /// Kept out of the grid. After CopyWithPageNumber, adding or removing a version on one
        /// source leaves the other's list alone. A change made to a version object shows in both,
        /// since the two lists hold the same objects.
        /// </summary>
        [Browsable(false)]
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

        /// <summary>
        /// Kept out of the grid. Nothing here updates it when PersonBusiness changes.
        /// </summary>
        [Browsable(false)]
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

        /// <summary>
        /// Column 7, not hidden by default, with the "PersonBusiness" editor fed from the list that
        /// BibliographicSourcesViewModel.PersonBusinesses names. The reflection copy in
        /// CopyWithPageNumber hands the same object to the copy.
        /// </summary>
        [Display(Name = nameof(Properties.Resources.Documents_BibliographicProperty_PersonBusiness), Description = nameof(Properties.Resources.Documents_BibliographicProperty_PersonBusiness_Description), ResourceType = typeof(Properties.Resources)), In8UIColumnLabel(ResourceName = nameof(Properties.Resources.Documents_BibliographicProperty_PersonBusiness), ResourceType = typeof(Properties.Resources)), In8UIColumnPosition(7), In8UIEditor("PersonBusiness"), In8UIEditorParameter("ItemsSourceKey", nameof(BibliographicSourcesViewModel.PersonBusinesses))]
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
        [Browsable(false)]
        public string PreviousTagName
        {
            get
            {
                return previousTagName;
            }
            set
            {
                // The TagName setter writes this on each rename. Renaming "A" to "B" and then back
                // to "A" leaves "B" here, not null.
                ChangeProperty(ref previousTagName, value);
            }
        }

        /// <summary>
        /// The tag that the page entries of this source start with: the tag name of a parent cite,
        /// and the part before the page suffix for a page entry (e.g. "Report.3" gives "Report").
        /// </summary>
        [Browsable(false)]
        public string ParentTag
        {
            get
            {
                // IsParentCite decides the first case. A null or empty TagName is also returned as
                // it is, so LastIndexOf is never called on null.
                if (this.IsParentCite() || string.IsNullOrEmpty(TagName))
                {
                    return TagName;
                }

                // Only the last dot splits off the suffix, so "Report.v2.3" gives "Report.v2".
                int index = TagName.LastIndexOf('.');
                // The test is index > 0, not >= 0, so a tag whose only dot comes first, such as
                // ".3", comes back whole. So does a tag with no dot, where the index is -1.
                return index > 0 ? TagName.Substring(0, index) : TagName;
            }
        }

        /// <summary>
        /// The report's local folder, set by SetLocalFolder.
        /// </summary>
        [Browsable(false)]
        public string LocalFolder => localFolder;
        #endregion

        #region Methods

        /// <summary>
        /// A new source with its defaults set while loading, so that they do not count as edits.
        /// </summary>
        public static BibliographicSourceViewModel CreateWithDefaults()
        {
            // A fresh instance. CopyWithPageNumber also starts each copy here.
            var result = new BibliographicSourceViewModel();
            try
            {
                result.IsLoading = true;
                result.SetDefaults();
                // The return value is fixed here, but the finally block still runs before the
                // caller gets it, so the caller receives the instance with IsLoading off. If
                // SetDefaults throws, IsLoading is still turned off and the exception propagates.
                return result;
            }
            finally
            {
                result.IsLoading = false;
            }
        }

        public override void SetDefaults()
        {
            // Runs before the assignments below, so any Id the base sets is replaced by the new
            // one.
            base.SetDefaults();

            // Each call draws a new Guid, so calling SetDefaults again on an existing source
            // changes its Id.
            Id = Guid.NewGuid();
            // Replaces any existing list with a new empty one.
            StoredDocumentFileVersions = new ObservableCollection<StoredDocumentFileVersionViewModel>();
        }

        /// <summary>
        /// The folder that cached copies of supporting documents are kept in for the named
        /// storage application.
        /// </summary>
        public static string GetCacheFolder(string storageApplicationName)
        {
            // Gives LocalApplicationData\solreTro\{storageApplicationName}\Cache, e.g.
            // %LOCALAPPDATA%\solreTro\Editor\Cache for "Editor". The folder is not created here,
            // and a null name makes Path.Combine throw ArgumentNullException.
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
            // Both choices test the same flag, so the guid and the extension always describe the
            // same file. That is either the stored original's pair or the pair that
            // GetDisplayFileGuid and GetDisplayFileExtension return.
            var fileGuid = useStoredFileGuid ? StoredFileGuid : this.GetDisplayFileGuid();
            var fileExtension = useStoredFileGuid ? FileExtension : this.GetDisplayFileExtension();

            // Guid.ToString() gives the hyphenated 36-character form, and the extension is
            // appended as it is. A guid with ".pdf" gives "{guid}.pdf", and a null extension gives
            // a name with no extension.
            return Path.Combine(GetCacheFolder(storageApplicationName), fileGuid.ToString() + fileExtension);
        }

        /// <summary>
        /// Deletes the cached copies of this source (the stored file and the shown file), so that
        /// the next read takes them from the report again.
        /// </summary>
        public void CacheFileClear(string storageApplicationName)
        {
            // Both the stored path and the shown path are tried. If they are the same path, the
            // second pass finds the file already gone.
            foreach (var cacheFile in new[] { CacheFileLocation(storageApplicationName, true), CacheFileLocation(storageApplicationName, false) })
            {
                // File.Delete does not throw for a missing file, but it throws
                // DirectoryNotFoundException when the Cache folder itself is missing; the Exists
                // check avoids both cases. An IOException from a locked file still propagates and
                // stops the loop.
                if (File.Exists(cacheFile))
                {
                    File.Delete(cacheFile);
                }
            }
        }

        public void SetLocalFolder(string localFolder)
        {
            // Stored directly rather than through ChangeProperty. LocalFolder has no setter, which
            // is why CopyWithPageNumber calls this method to pass the folder on.
            this.localFolder = localFolder;
        }

        /// <summary>
        /// A copy of this source for another page of the same file: a new Id, no tag name yet and
        /// no citations.
        /// </summary>
        public BibliographicSourceViewModel CopyWithPageNumber(int pageNumber)
        {
            // Starts from a defaulted instance whose IsLoading is already off again, so every
            // assignment below goes through the normal setters.
            var copy = CreateWithDefaults();
            // DeclaredOnly takes the public instance properties declared on this class,
            // ParentBibliographicSourceId included, but none inherited from ViewModelBase.
            // GetProperties returns them in no defined order, which is why the tag fields are
            // fixed up after the loop.
            foreach (var property in typeof(BibliographicSourceViewModel).GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
            {
                // The get-only ParentTag and LocalFolder are skipped here. The copy works out
                // ParentTag from its own TagName, and SetLocalFolder below carries the folder.
                if (property.CanRead && property.CanWrite)
                {
                    // Values are copied by reference, so the copy points at the same
                    // PersonBusiness object and the same StoredDocumentFileVersions collection as
                    // the original until the lines below.
                    property.SetValue(copy, property.GetValue(this));
                }
            }

            // The loop already gave the copy the original's tag, so clearing it counts as a rename
            // and the setter puts that tag into PreviousTagName. For example, an original "Report"
            // makes PreviousTagName "Report" at this point.
            copy.TagName = string.Empty;
            // This must come after the TagName line above, which has just written the original tag
            // into PreviousTagName; in the reverse order the copy would keep that tag.
            copy.PreviousTagName = null;
            copy.PageNumber = pageNumber;
            // The loop copied the original's counts and flag; this line and the next two reset
            // them.
            copy.TimesCited = 0;
            copy.ParentTimesCited = 0;
            copy.HasCitations = false;
            // Replaces the collection the loop shared with the original with a new one holding the
            // same items, or with an empty one when the original's is null.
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
            // Either condition ends the call. Year "2019" with no fuzzy date gets one built, while
            // a Year of "  " or an existing fuzzy date leaves the source alone, so a second call
            // does nothing.
            if (FuzzyDateTimeOffset != null || string.IsNullOrWhiteSpace(Year))
            {
                return;
            }

            // Built in a local and assigned to the property only once filled. Month and Day are
            // copied even when null, and Year, Month and Day keep their values afterwards.
            var fuzzyDateTimeOffset = DataTypes.ViewModel.FuzzyDateTimeOffset.CreateWithDefaults();
            fuzzyDateTimeOffset.Year = Year;
            fuzzyDateTimeOffset.Month = Month;
            fuzzyDateTimeOffset.Day = Day;
            FuzzyDateTimeOffset = fuzzyDateTimeOffset;
        }
        #endregion
    }
}
