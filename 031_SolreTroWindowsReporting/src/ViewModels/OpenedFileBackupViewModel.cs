/*
 * Manages a timestamped backup of an opened citation document: a folder per FileGuid under local
 * application data, holding a Word report copy and a JSON report-data file whose names carry the
 * backup time. The factory methods either stamp a new backup with the current time or rebuild one
 * by parsing that time back out of an existing backup file name, then derive both file locations
 * from the stamp. SetCitationReportFileData reads the JSON back, records whether it loaded, and
 * lists each referenced source file with where it was found. CreateCitationReportFile needs that
 * valid data to write a .cit file beside the opened file and attach each found source file.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using AutoMapper;
using SolreTro.DataTypes;
using SolreTro.DataTypes.Mapping;
using SolreTro.DataTypes.ViewModel;
using SolreTro.DependencyInjection;
using SolreTro.Extensions;
using SolreTro.IO;
using SolreTro.Windows.Reporting.CitationReport;
using SolreTro.Windows.Reporting.Mapping.Extensions;
using SolreTro.Windows.Word;
using SolreTro.Windows.Word.Citation;
using SolreTro.Windows.Word.Dto;
using SolreTro.Windows.Word.FormatProviders;
using SolreTro.Windows.Word.ViewModels;

namespace SolreTro.Windows.Reporting.ViewModels
{
    /// <summary>
    /// Instances come from the static factory methods, which set FileGuid and BackupDate before any
    /// location is derived, because LocalStorageFileLocation and the file-name stamps read those
    /// two values.
    /// </summary>
    public class OpenedFileBackupViewModel : ViewModelBase
    {
        #region Constructor

        /// <summary>
        /// Throws ArgumentNullException for a null resolver, link builder or mapper provider;
        /// applicationName is not checked here, but LocalFileBackupFolder later passes it to
        /// Path.Combine, which throws on null.
        /// </summary>
        public OpenedFileBackupViewModel(
            string applicationName,
            ILinkBuilder linkBuilder,
            IGenericProvider<SolreTro.DataTypes.Mapping.IMapper> mapperGenericProvider,
            IJsonTypeInfoResolver jsonTypeInfoResolver)
        {
            this.applicationName = applicationName;
            this.jsonTypeInfoResolver = jsonTypeInfoResolver ?? throw new ArgumentNullException(nameof(jsonTypeInfoResolver));
            this.linkBuilder = linkBuilder ?? throw new ArgumentNullException(nameof(linkBuilder));
            this.newMapperGenericProvider = mapperGenericProvider ?? throw new ArgumentNullException(nameof(mapperGenericProvider));
            // Set true here so SetCitationReportFileData and CreateCitationReportFile take their
            // extension-based branches.
            this.useExtensionMethods = true;
        }

        #endregion

        #region Public Properties

        public OpenedFileViewModel OpenedFile
        {
            get => this.openedFile;
            set => ChangeProperty(ref this.openedFile, value);
        }

        public Guid FileGuid
        {
            get => this.fileGuid;
            set => ChangeProperty(ref this.fileGuid, value);
        }

        /// <summary>
        /// Backed by the wordFileLocation field. It stays null when
        /// CreateNewOpenedFileBackupUsingExtensions gets any type but MainDoc, or when
        /// CreateOpenedFileBackupUsingExtensions cannot parse a date.
        /// </summary>
        public string ReportFileLocation
        {
            get => this.wordFileLocation;
            set => ChangeProperty(ref wordFileLocation, value);
        }

        public string ReportDataFileLocation
        {
            get => this.reportDataFileLocation;
            set => ChangeProperty(ref this.reportDataFileLocation, value);
        }

        public DateTimeOffset BackupDate
        {
            get => this.backupDate;
            set => ChangeProperty(ref this.backupDate, value);
        }

        [JsonIgnore]
        public ObservableCollection<OpenedFileBackupSourceFileViewModel> OpenedFileBackupSourceFiles
        {
            get => this.openedFileBackupSourceFiles;
            set => ChangeProperty(ref this.openedFileBackupSourceFiles, value);
        }

        /// <summary>
        /// Null until SetCitationReportFileData runs, then true only when the JSON file existed,
        /// deserialized and produced the source list; CreateCitationReportFile does nothing unless
        /// it is true.
        /// </summary>
        [JsonIgnore]
        public bool? ValidReportDataFile
        {
            get => this.validReportDataFile;
            set => ChangeProperty(ref this.validReportDataFile, value);
        }

        [JsonIgnore]
        public string WordFileName => Path.GetFileNameWithoutExtension(this.ReportFileLocation);

        /// <summary>
        /// Returns an empty string for a null or blank location instead of letting Path.GetFullPath
        /// throw; a relative location resolves against the current directory.
        /// </summary>
        [JsonIgnore]
        public string WordFilePath
        {
            get
            {
                if (string.IsNullOrWhiteSpace(this.ReportFileLocation)) return string.Empty;
                return Path.GetFullPath(this.ReportFileLocation);
            }
        }

        /// <summary>
        /// Unlike WordFilePath, these have no blank guard: FileInfo throws on a null path while
        /// File.Exists just returns false, which is why callers test ReportFileExists or
        /// IsNullOrEmpty before touching the FileInfo.
        /// </summary>
        [JsonIgnore]
        public FileInfo ReportFileInfo => new FileInfo(this.ReportFileLocation);
        [JsonIgnore]
        public bool ReportFileExists => File.Exists(this.ReportFileLocation);
        [JsonIgnore]
        public string ReportDataFileName => Path.GetFileNameWithoutExtension(this.ReportDataFileLocation);

        [JsonIgnore]
        public string ReportDataFilePath
        {
            get
            {
                if (string.IsNullOrWhiteSpace(this.ReportDataFileLocation)) return string.Empty;
                return Path.GetFullPath(this.ReportDataFileLocation);
            }
        }

        [JsonIgnore]
        public FileInfo ReportDataFileInfo => new FileInfo(this.ReportDataFileLocation);
        [JsonIgnore]
        public bool ReportDataFileExists => File.Exists(this.ReportDataFileLocation);
        [JsonIgnore]
        public CitationReportFileData CitationReportFileData => this.citationReportFileData;

        /// <summary>
        /// Stores the storage application name and report file, then loads ReportDataFileLocation
        /// as JSON with default serializer options, not the injected resolver. Any exception from
        /// reading, deserializing or building OpenedFileBackupSourceFiles is swallowed and only
        /// marks ValidReportDataFile false. The returned field can therefore be non-null while
        /// marked invalid, when deserialization succeeded but building the list threw, or when the
        /// file is missing and an earlier call had set it.
        /// </summary>
        public CitationReportFileData SetCitationReportFileData(string storageApplicationName, CitationReportFile citationReportFile, List<CitationArchiveEntry> citationArchiveEntriesSources)
        {
            this.storageApplicationName = storageApplicationName;
            this.citationReportFile = citationReportFile;
            string fileData = String.Empty;

            if (this.ReportDataFileExists)
            {
                try
                {
                    using (StreamReader sr = new StreamReader(this.ReportDataFileInfo.FullName))
                        fileData = sr.ReadToEnd();
                    // A JSON literal null yields null here; the next call then throws when it
                    // reads the storages, which lands in the catch and marks the file invalid.
                    this.citationReportFileData = JsonSerializer.Deserialize<CitationReportFileData>(fileData);
                    if (this.useExtensionMethods)
                    {
                        this.OpenedFileBackupSourceFiles = GetOpenedFileBackupSourceFilesUsingExtensions(storageApplicationName, citationReportFile, this.CitationReportFileData, citationArchiveEntriesSources);
                    }
                    else
                    {
                        this.OpenedFileBackupSourceFiles = GetOpenedFileBackupSourceFiles(storageApplicationName, citationReportFile, this.CitationReportFileData, citationArchiveEntriesSources);
                    }
                    this.ValidReportDataFile = true;
                }
                catch 
                {
                    this.ValidReportDataFile = false;
                }
            }
            else
            {
                this.ValidReportDataFile = false;
            }

            return this.citationReportFileData;
        }

        /// <summary>
        /// Only forwards: it returns exactly what GetOpenedFileBackupSourceFilesUsingExtensions
        /// returns for the same arguments.
        /// </summary>
        [Obsolete("Use GetOpenedFileBackupSourceFilesUsingExtensions instead. This method will be removed in a future version.")]
        public static ObservableCollection<OpenedFileBackupSourceFileViewModel> GetOpenedFileBackupSourceFiles(
            string storageApplicationName, 
            CitationReportFile citationReportFile, 
            CitationReportFileData citationReportFileData,
            List<CitationArchiveEntry> citationArchiveEntriesSources)
        {
            return GetOpenedFileBackupSourceFilesUsingExtensions(storageApplicationName, citationReportFile,
                citationReportFileData, citationArchiveEntriesSources);
        }

        /// <summary>
        /// Builds one entry per bibliographic source that IsParentCite accepts and whose
        /// CitationSource is not Table, ordered by TagName; an empty storage list gives an empty
        /// collection. Each entry is added before its details are filled, so a throwing lookup
        /// leaves a half-filled entry in the local collection, and nothing is returned.
        /// </summary>
        public static ObservableCollection<OpenedFileBackupSourceFileViewModel> GetOpenedFileBackupSourceFilesUsingExtensions(
            string storageApplicationName, 
            CitationReportFile citationReportFile, 
            CitationReportFileData citationReportFileData,
            List<CitationArchiveEntry> citationArchiveEntriesSources)
        {
            ObservableCollection<OpenedFileBackupSourceFileViewModel> openedFileBackupSourceFiles = new ObservableCollection<OpenedFileBackupSourceFileViewModel>();
            
            foreach (var item in citationReportFileData.BibliographicSourceStorages.Where(o => o.IsParentCite() && o.CitationSource != CitationSource.Table).OrderBy(o => o.TagName))
            {
                OpenedFileBackupSourceFileViewModel openedFileBackupSourceFile = new OpenedFileBackupSourceFileViewModel();
                openedFileBackupSourceFiles.Add(openedFileBackupSourceFile);

                BibliographicSourceViewModel bibliographicSourceViewModel = item.ToViewModel();
                GetOpenedFileBackupSourceFileDetails(openedFileBackupSourceFile, bibliographicSourceViewModel, storageApplicationName, citationReportFile, citationArchiveEntriesSources, item);

            }
            return openedFileBackupSourceFiles;
        }

        /// <summary>
        /// Looks for a source's stored file in this order: a citation archive entry whose Name
        /// equals the cache file's name, then the cache file on disk, then the item's URL as a
        /// local path. The first hit wins, so a file present both in the archive and in the cache
        /// is reported as CitationFile.
        /// </summary>
        private static void GetOpenedFileBackupSourceFileDetails(OpenedFileBackupSourceFileViewModel openedFileBackupSourceFile,
            BibliographicSourceViewModel bibliographicSourceViewModel, string storageApplicationName, CitationReportFile citationReportFile,
            List<CitationArchiveEntry> citationArchiveEntriesSources, BibliographicSource item)
        {
            string fileName = bibliographicSourceViewModel.CacheFileLocation(storageApplicationName, false);
            string filePath = String.Empty;
            FoundLocation foundLocation = FoundLocation.NotFound;

            // A null archive list skips this check rather than throwing.
            if (citationArchiveEntriesSources != null && citationArchiveEntriesSources.Any(o => o.Name == Path.GetFileName(fileName)))
            {
                foundLocation = FoundLocation.CitationFile;
                bibliographicSourceViewModel.CacheFileLocation(citationReportFile, storageApplicationName);
            }
            else if (File.Exists(fileName))
            {
                foundLocation = FoundLocation.CacheFolder;
                filePath = fileName;
            }
            else if (File.Exists(item.URL))
            {
                foundLocation = FoundLocation.ImportFilePath;
                filePath = item.URL;
            }
            else
            {
                foundLocation = FoundLocation.NotFound;
            }

            FileInfo fileInfo = null;
            if (foundLocation != FoundLocation.NotFound)
            {
                // For CitationFile, filePath stays empty, so FileInfo points at the cache path
                // even though the match came from the archive. For example, a cache path ending in
                // a.pdf plus an archive entry named a.pdf gives FoundLocation CitationFile and a
                // FileInfo for that cache path.
                fileInfo = new FileInfo(string.IsNullOrEmpty(filePath) ? fileName : filePath);
            }

            openedFileBackupSourceFile.FileInfo = fileInfo;
            openedFileBackupSourceFile.FoundLocation = foundLocation;
            openedFileBackupSourceFile.TagName = item.TagName;
            openedFileBackupSourceFile.FileGuid = item.StoredFileGuid;
        }

        /// <summary>
        /// Returns null unless ValidReportDataFile is true, so SetCitationReportFileData must run
        /// first. For an opened file named Report.docx, the new file is Report_ followed by the
        /// backup stamp and .cit, in the opened file's folder.
        /// </summary>
        public CitationReportFile CreateCitationReportFile()
        {
            if (this.ValidReportDataFile != null && this.ValidReportDataFile == true)
            {
                string citationReportFileName = Path.GetFileNameWithoutExtension(this.OpenedFile.FilePath);
                citationReportFileName = citationReportFileName + "_" + GetFileFriendlyString(this.BackupDate) + "." + "cit";
                citationReportFileName = Path.Combine(Path.GetDirectoryName(this.OpenedFile.FilePath), citationReportFileName);

                CitationReportFile citationReportFile;
                
                if (this.useExtensionMethods)
                {
                    citationReportFile = CitationReportFile.CreateFileUsingExtensions(
                        citationReportFileName,
                        string.IsNullOrEmpty(this.ReportFileLocation) ? null : this.ReportFileInfo.FullName,
                        this.CitationReportFileData,
                        this.linkBuilder,
                        this.newMapperGenericProvider,
                        this.jsonTypeInfoResolver);
                }
                else
                {
                    // This should not be reached in production since useExtensionMethods is always true
                    throw new InvalidOperationException("AutoMapper is no longer supported. Use extension method-based mapping.");
                }

                // Saved before source files are attached. Every backup entry then gets
                // AddedToCitationReportFile set, false when it has no FileInfo or the add reported
                // an error.
                citationReportFile.SaveToFile();

                // add data files to the citation file
                foreach (OpenedFileBackupSourceFileViewModel backupSourceFile in this.OpenedFileBackupSourceFiles)
                {
                    // if sourceFile == null
                    // this record doesn't have a source file
                    if (backupSourceFile.FileInfo != null)
                    {
                        // A reported error is recorded on that entry alone and the loop moves on
                        // to the next file.
                        CitationReportActionResult result = citationReportFile.AddCitationReportSourceFile(backupSourceFile.FileInfo.FullName, backupSourceFile.FileGuid);
                        backupSourceFile.AddedToCitationReportFile = result.CompletedWithoutError;
                    }
                    else
                    {
                        backupSourceFile.AddedToCitationReportFile = false;
                    }
                }

                return citationReportFile;
            }

            return null;
        }

        public string LocalFileBackupFolder
        {
            get
            {
                // Every backup of this application lives under
                // LocalApplicationData\\solreTro\\<applicationName>\\FileBackups.
                return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "solreTro", this.applicationName, "FileBackups");
            }
        }

        /// <summary>
        /// Created on first read and cached in storagePath as the folder named by FileGuid under
        /// LocalFileBackupFolder. A FileGuid set after that first read does not move it, which is
        /// why factories set FileGuid first. Directory.CreateDirectory also creates any missing
        /// parent folders.
        /// </summary>
        public string LocalStorageFileLocation
        {
            get
            {
                if (string.IsNullOrEmpty(this.storagePath))
                {
                    string newPath = Path.Combine(this.LocalFileBackupFolder, this.FileGuid.ToString());
                    if (!Directory.Exists(newPath)) Directory.CreateDirectory(newPath);
                    this.storagePath = newPath;
                }
                return this.storagePath;
            }
        }
        
        /// <summary>
        /// Always throws InvalidOperationException; CreateNewOpenedFileBackupUsingExtensions is the
        /// working path.
        /// </summary>
        public static OpenedFileBackupViewModel CreateNewOpenedFileBackup(string applicationName, OpenedFileViewModel openedFile, Guid fileGuid, ILinkBuilder linkBuilder, IGenericProvider<AutoMapper.IMapper> mapperGenericProvider, IJsonTypeInfoResolver jsonTypeInfoResolver)
        {
            throw new InvalidOperationException("AutoMapper is no longer supported. Use CreateNewOpenedFileBackupUsingExtensions with IGenericProvider<SolreTro.DataTypes.Mapping.IMapper> instead.");
        }

        /// <summary>
        /// Starts a new backup stamped with the current local time. The Word copy location is set
        /// only for MainDoc documents, while the JSON data location is always set. Both use the
        /// same BackupDate, so their names share one stamp. No backup files are written here; only
        /// the folder is created, through LocalStorageFileLocation.
        /// </summary>
        public static OpenedFileBackupViewModel CreateNewOpenedFileBackupUsingExtensions(string applicationName, 
            OpenedFileViewModel openedFile, 
            Guid fileGuid, 
            ILinkBuilder linkBuilder, 
            IGenericProvider<SolreTro.DataTypes.Mapping.IMapper> mapperGenericProvider, 
            IJsonTypeInfoResolver jsonTypeInfoResolver)
        {
            OpenedFileBackupViewModel openedFileBackup = new OpenedFileBackupViewModel(applicationName, linkBuilder, mapperGenericProvider, jsonTypeInfoResolver)
            {
                OpenedFile = openedFile,
                BackupDate = DateTimeOffset.Now,
                FileGuid = fileGuid
            };

            if (openedFile.CitationFileType == CitationFileType.MainDoc)
            {
                openedFileBackup.ReportFileLocation = openedFileBackup.GetMainDocBackupFileLocation(openedFile.CitationFileType);    
            }

            openedFileBackup.ReportDataFileLocation = openedFileBackup.GetReportFileBackupLocation();

            return openedFileBackup;
        }

        /// <summary>
        /// Always throws InvalidOperationException; CreateOpenedFileBackupUsingExtensions is the
        /// working path.
        /// </summary>
        public static OpenedFileBackupViewModel CreateOpenedFileBackup(string applicationName, OpenedFileViewModel openedFile, string wordDocFilePath, Guid fileGuid, ILinkBuilder linkBuilder, IGenericProvider<AutoMapper.IMapper> mapperGenericProvider, IJsonTypeInfoResolver jsonTypeInfoResolver)
        {
            throw new InvalidOperationException("AutoMapper is no longer supported. Use CreateOpenedFileBackupUsingExtensions with IGenericProvider<SolreTro.DataTypes.Mapping.IMapper> instead.");
        }

        /// <summary>
        /// Rebuilds a backup from an existing backup document path by reading its stamp back from
        /// the file name. If the name does not parse, BackupDate stays default and both locations
        /// stay null, so ReportDataFileExists is false and a later SetCitationReportFileData marks
        /// the data invalid.
        /// </summary>
        public static OpenedFileBackupViewModel CreateOpenedFileBackupUsingExtensions(string applicationName, 
            OpenedFileViewModel openedFile, 
            string wordDocFilePath, 
            Guid fileGuid, 
            ILinkBuilder linkBuilder, 
            IGenericProvider<SolreTro.DataTypes.Mapping.IMapper> mapperGenericProvider, 
            IJsonTypeInfoResolver jsonTypeInfoResolver)
        {
            OpenedFileBackupViewModel openedFileBackup = new OpenedFileBackupViewModel(applicationName, linkBuilder, mapperGenericProvider, jsonTypeInfoResolver)
            {
                OpenedFile = openedFile,
                FileGuid = fileGuid
            };
            DateTimeOffset? bkDate = GetMainDocBackupDateTime(Path.GetFileName(wordDocFilePath), openedFile.CitationFileType);

            if (bkDate != null)
            {
                openedFileBackup.BackupDate = bkDate.Value;
                // Here the Word location is derived for any type; a type whose CitationFile is
                // missing or None gives an empty string.
                openedFileBackup.ReportFileLocation = openedFileBackup.GetMainDocBackupFileLocation(openedFileBackup.openedFile.CitationFileType);
                openedFileBackup.ReportDataFileLocation = openedFileBackup.GetReportFileBackupLocation();
            }

            return openedFileBackup;
        }

        #endregion

        #region Private properties

        /// <summary>
        /// For example, a ReportDocument of Main.docx with ReportDocumentExtension .docx gives
        /// Main_ plus the stamp plus .docx inside LocalStorageFileLocation.
        /// </summary>
        private string GetMainDocBackupFileLocation(CitationFileType citationFileType)
        {
            // get the document name from the citationFileType
            var citationFile = CitationFile.GetCitationFile(citationFileType);
            if (citationFile == null || citationFile.CitationFileType == CitationFileType.None)
                return String.Empty;

            var docName = citationFile.ReportDocument;
            // Replace removes every occurrence of the extension text, not only a trailing one.
            docName = docName.Replace(citationFile.ReportDocumentExtension, String.Empty);
            return Path.Combine(LocalStorageFileLocation, docName + "_" + GetCurrentDateTimeBackup() + citationFile.ReportDocumentExtension);
        }

        /// <summary>
        /// Always yields CitationReportFileData_ followed by the stamp and .json inside
        /// LocalStorageFileLocation; the extension is stripped so that the stamp goes before it.
        /// </summary>
        private string GetReportFileBackupLocation()
        {
            var docName = "CitationReportFileData.json";
            docName = docName.Replace(".json", string.Empty);
            return Path.Combine(LocalStorageFileLocation, docName + "_" + GetCurrentDateTimeBackup() + ".json");
        }

        /// <summary>
        /// Reverses the naming in GetMainDocBackupFileLocation by stripping the document name with
        /// its underscore, the extension and every Z, leaving just the fourteen stamp digits for
        /// ConvertDate. A file with a different document name keeps its prefix, so it does not pass
        /// the fourteen-character check.
        /// </summary>
        private static DateTimeOffset? GetMainDocBackupDateTime(string fileName, CitationFileType citationFileType)
        {
            var citationFile = CitationFile.GetCitationFile(citationFileType);
            var docName = citationFile.ReportDocument;
            docName = docName.Replace(citationFile.ReportDocumentExtension, String.Empty);

            return ConvertDate(fileName.Replace(docName + "_", String.Empty).Replace(citationFile.ReportDocumentExtension, String.Empty).Replace("Z", String.Empty));
        }

        /// <summary>
        /// Reads four year digits, then two each for month, day, hour, minute and second. Any other
        /// length, or a part that does not parse, returns null. Out-of-range values, such as month
        /// 13, make the DateTimeOffset constructor throw ArgumentOutOfRangeException. The offset
        /// applied is the local offset at parse time.
        /// </summary>
        private static DateTimeOffset? ConvertDate(string dateTime)
        {
            if (dateTime.Length != 14)
                return null;
            
            int year = 0;
            if (!int.TryParse(dateTime.Substring(0, 4), out year))
                return null;
            int month = 0;
            if (!int.TryParse(dateTime.Substring(4, 2), out month))
                return null;
            int day = 0;
            if (!int.TryParse(dateTime.Substring(6, 2), out day))
                return null;
            int hour = 0;
            if (!int.TryParse(dateTime.Substring(8, 2), out hour))
                return null;
            int min = 0;
            if (!int.TryParse(dateTime.Substring(10, 2), out min))
                return null;
            int sec = 0;
            if (!int.TryParse(dateTime.Substring(12, 2), out sec))
                return null;
            return new DateTimeOffset(year, month, day, hour, min, sec, TimeZoneInfo.Local.GetUtcOffset(DateTime.UtcNow));
        }

        private string GetCurrentDateTimeBackup()
        {
            return GetFileFriendlyString(this.BackupDate);
        }

        /// <summary>
        /// The yyyyMMddHHmmss part gives fourteen digits. Z is not a custom format specifier, so it
        /// is copied literally after them, which is why GetMainDocBackupDateTime strips Z before
        /// parsing. The same string also names the .cit file in CreateCitationReportFile.
        /// </summary>
        public static string GetFileFriendlyString(DateTimeOffset dateTimeOffset)
        {
            return dateTimeOffset.ToString("yyyyMMddHHmmssZ");
        }


        #endregion

        #region Internal Methods

        /// <summary>
        /// Deletes the JSON data file, then the Word copy, each only if it exists; the backup
        /// folder itself is left in place.
        /// </summary>
        internal void DeleteFiles()
        {
            if (this.ReportDataFileExists) File.Delete(this.ReportDataFileInfo.FullName);
            if (this.ReportFileExists) File.Delete(this.ReportFileInfo.FullName);
        }

        #endregion

        #region Private Fields

        private readonly string applicationName;
        private readonly IJsonTypeInfoResolver jsonTypeInfoResolver;
        private readonly ILinkBuilder linkBuilder;
        private readonly IGenericProvider<AutoMapper.IMapper> mapperGenericProvider;
        private readonly IGenericProvider<SolreTro.DataTypes.Mapping.IMapper> newMapperGenericProvider;
        private readonly bool useExtensionMethods;

        private OpenedFileViewModel openedFile;
        private string wordFileLocation;
        private string reportDataFileLocation;
        private DateTimeOffset backupDate;
        /// <summary>
        /// Starts empty, not null, so the collection can be bound and iterated before
        /// SetCitationReportFileData replaces it.
        /// </summary>
        private ObservableCollection<OpenedFileBackupSourceFileViewModel> openedFileBackupSourceFiles = new ObservableCollection<OpenedFileBackupSourceFileViewModel>();
        /// <summary>
        /// Cache for LocalStorageFileLocation; null until that property is first read.
        /// </summary>
        private string storagePath;
        private Guid fileGuid;
        private bool? validReportDataFile;
        private CitationReportFileData citationReportFileData;
        private string storageApplicationName;
        private CitationReportFile citationReportFile;

        #endregion
    }
}
