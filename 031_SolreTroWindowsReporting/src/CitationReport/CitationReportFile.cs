/*
 * Wraps a citation report stored as a zip package on disk, with folder entries for sources, data
 * and logs and a report data entry under the data folder. The archive opens lazily in update mode
 * the first time ZipArchive is read. A failed open is kept in Exception, and no later open is
 * attempted. The static create methods delete any existing file, open a new archive, add the
 * folder entries and hand the content to CitationReportFileExtensions. Move, copy and save close
 * the archive first so pending zip changes are written and the file handle is released; the next
 * ZipArchive read reopens it at the current path.
 */
using AutoMapper;
using SolreTro.DataTypes;
using SolreTro.DependencyInjection;
using Telerik.Windows.Documents.Model;
using System.IO.Compression;
using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using SolreTro.Windows.Word.ViewModels;
using SolreTro.Windows.Word.Citation;
using System.IO;
using IMapper = SolreTro.DataTypes.Mapping.IMapper;

namespace SolreTro.Windows.Reporting.CitationReport
{
    public class CitationReportFile : IDisposable
    {
        /// <summary>
        /// Folder names inside the zip; the create method adds entries for Sources, Data and Logs,
        /// but none for Backups.
        /// </summary>
        public const string SourcesFolder = "Sources";
        public const string DataFolder = "Data";
        public const string LogsFolder = "Logs";
        public const string BackupsFolder = "Backups";

        public const string CitationReportFileDataName = "CitationReportFileData.json";
        public const string CitationReportFileDataNameExt = ".json";

       

        private readonly IJsonTypeInfoResolver jsonTypeInfoResolver;

        private readonly ILinkBuilder linkBuilder;
        private readonly IGenericProvider<AutoMapper.IMapper> mapperGenericProvider;
        private readonly IGenericProvider<IMapper> newMapperGenericProvider;

        /// <summary>
        /// The path that every later archive open uses; move and copy repoint it, while SaveAsFile
        /// leaves it unchanged.
        /// </summary>
        private string storedFilePath = null;

        private ZipArchive zipArchive = null;
        /// <summary>
        /// Guards Dispose(bool) so the archive is closed only once; SaveToFile resets it so the
        /// instance can be used again.
        /// </summary>
        private bool disposedValue = false;

        private CitationReportFileData citationReportFileData = null;

        //This is a cache to prevent too much recalculation
        private int? cachedFileVersion = null;

        internal int? CachedFileVersion
        {
            get { return cachedFileVersion; }
            set { cachedFileVersion = value; }
        }

        /// <summary>
        /// Only stores the path and dependencies; nothing is opened on disk until ZipArchive is
        /// first read.
        /// </summary>
        public CitationReportFile( string filePath, ILinkBuilder linkBuilder, IGenericProvider<IMapper> mapperGenericProvider, IJsonTypeInfoResolver jsonTypeInfoResolver)
        {

            this.linkBuilder = linkBuilder ?? throw new ArgumentNullException(nameof(linkBuilder));
            this.newMapperGenericProvider = mapperGenericProvider ?? throw new ArgumentNullException(nameof(mapperGenericProvider));
            this.jsonTypeInfoResolver = jsonTypeInfoResolver ?? throw new System.ArgumentNullException(nameof(jsonTypeInfoResolver));

            storedFilePath = filePath;
        }

        public CitationReportFileData CitationReportFileData
        {
            get
            {
                // The data is loaded once and then reused, but if the loader returns null the next
                // read tries again.
                if (citationReportFileData == null)
                {
                    citationReportFileData = CitationReportFileExtensions.GetCitationReportFileData(this, linkBuilder, jsonTypeInfoResolver);
                }
                return citationReportFileData;
            }
        }

        

        public void MoveFile(string filePathFrom, string filePathTo)
        {
            // The open archive holds the file, so it must be closed (which also writes its
            // changes) before the file can be moved; the next ZipArchive read reopens it at
            // filePathTo.
            CloseZipArchive();
            System.IO.File.Move(filePathFrom, filePathTo, true);
            storedFilePath = filePathTo;
        }

        public void CopyFile(string filePathFrom, string filePathTo)
        {
            CloseZipArchive();
            // After the copy, the instance works on the new file, and the file at filePathFrom is
            // no longer touched.
            System.IO.File.Copy(filePathFrom, filePathTo, true);
            storedFilePath = filePathTo;
        }

        /// <summary>
        /// If you using this you need to create and close the file using the real CreateFile method
        /// </summary>
        /// <param name="filePath"></param>
        /// <param name="mainDocument"></param>
        /// <param name="citationReportFileData"></param>
        /// <param name="linkBuilder"></param>
        /// <param name="mapperGenericProvider"></param>
        /// <param name="jsonTypeInfoResolver"></param>
        /// <returns></returns>
        public static CitationReportFile CreateFileUsingExtensions(
            string filePath, string mainDocument,
            CitationReportFileData citationReportFileData,
            ILinkBuilder linkBuilder, IGenericProvider<IMapper> mapperGenericProvider, IJsonTypeInfoResolver jsonTypeInfoResolver)
        {
            // Returning early here leaves any existing file at filePath in place, because the
            // delete below has not yet run.
            if (citationReportFileData.CitationFileType == CitationFileType.None)
            {
                return null;
            }
            // A new file replaces one already at the path (the save dialog asked), rather than
            // adding a second set of entries to it.
            if (System.IO.File.Exists(filePath))
            {
                System.IO.File.Delete(filePath);
            }
            CitationReportFile citationReportFile = new CitationReportFile(filePath, linkBuilder, mapperGenericProvider, jsonTypeInfoResolver);
            // Reading ZipArchive opens the new file in update mode; if that fails the property
            // stays null, and the stored open error is rethrown.
            if (citationReportFile.ZipArchive == null)
            {
                throw citationReportFile.Exception;
            }

            // Entries ending in a slash become empty folder entries in the zip; the ZipArchive
            // check above created the file at filePath.
            citationReportFile.ZipArchive.CreateEntry("Sources/");
            citationReportFile.ZipArchive.CreateEntry("Data/");
            citationReportFile.ZipArchive.CreateEntry("Logs/");
            
            // Passes the main document path, the file data and an empty source list to the
            // extension method, which fills the new archive.
            CitationReportFileExtensions.AddToCitationReportFileUsingExtensions(citationReportFile, mainDocument, citationReportFileData, new List<BibliographicSourceViewModel>(), linkBuilder, jsonTypeInfoResolver, true, null, true);
            return citationReportFile;
        }

        [JsonIgnore]
        public string FilePath { get { return storedFilePath; } }

        public void SaveToFile()
        {
            // Disposing closes the update-mode archive, which writes the pending entries to disk;
            // resetting the flag lets a later ZipArchive read reopen the file and a later Dispose
            // close it again.
            Dispose();
            disposedValue = false;
        }

        public bool SaveAsFile(string newFilePath, RadDocument radDocument)
        {
            // The archive is closed and written first, so the copy below picks up every pending
            // change.
            Dispose();

            //Fix for bug in documents when Save As operation is done after save var new = old.SaveAs(new, document)
            if (string.Equals(Path.GetFullPath(newFilePath), Path.GetFullPath(storedFilePath), StringComparison.OrdinalIgnoreCase))
            {
                return true;
            }
            // File.Copy without overwrite throws if the target exists, so an existing target is
            // deleted first.
            if (File.Exists(newFilePath))
            {
                File.Delete(newFilePath);
            }
            // Only the copy lands at newFilePath; this instance keeps pointing at storedFilePath.
            File.Copy(storedFilePath, newFilePath);
            return true;
        }


        /// <summary>
        /// If you using this you need to create and close the file using the real CreateFile method
        /// </summary>
        /// <param name="filePath"></param>
        /// <returns></returns>
        public static CitationReportFile CreateFileUsingExtensions( string filePath,
            ILinkBuilder linkBuilder, IGenericProvider<IMapper> mapperGenericProvider, IJsonTypeInfoResolver jsonTypeInfoResolver)
        {
            // Starts from an empty document and default file data; if that data's file type is
            // None, the create call returns null.
            RadDocument radDocument = new RadDocument();
            CitationReportFileData citationReportFileData = new CitationReportFileData();
            return CreateFileFromRadDocumentUsingExtensions(filePath, radDocument, citationReportFileData, linkBuilder, mapperGenericProvider, jsonTypeInfoResolver);
        }


        public static CitationReportFile CreateFileFromRadDocumentUsingExtensions(
            string filePath,
            RadDocument radDocument,
            CitationReportFileData citationReportFileData,
            ILinkBuilder linkBuilder,
            IGenericProvider<IMapper> mapperGenericProvider, IJsonTypeInfoResolver jsonTypeInfoResolver)
        {
            CitationFile citationFile = CitationFile.GetCitationFile(citationReportFileData.CitationFileType);
            // The document is written to a temporary file in the format chosen by the file type,
            // and that file's path becomes the main document.
            string mainDocument = RadDocumentExtensions.ReportDocumentToTempFile(radDocument, citationFile);
            return CreateFileUsingExtensions(filePath, mainDocument, citationReportFileData, linkBuilder, mapperGenericProvider, jsonTypeInfoResolver);
        }

        internal ZipArchive ZipArchive
        {
            get
            {
                if (zipArchive == null)
                {
                    LoadZipArchive();
                }
                return zipArchive;
            }
        }

        public Exception Exception { get; private set; }

        private void LoadZipArchive()
        {
            // Once an open has failed, Exception stays set, so later reads skip the open and
            // ZipArchive keeps returning null.
            if (Exception == null)
            {
                try
                {
                    // Update mode opens an existing file, or creates it when missing, and holds it
                    // open until the archive is disposed.
                    zipArchive = ZipFile.Open(storedFilePath, ZipArchiveMode.Update);
                }
                catch (IOException exception)
                {
                    Exception = exception;
                }
                catch (Exception exception)
                {
                    Exception = exception;
                }
            }
        }

        public void CloseZipArchive()
        {
            // Setting the field to null lets the ZipArchive getter open a fresh archive on its
            // next read.
            zipArchive?.Dispose();
            zipArchive = null;
        }

        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                // Only the managed archive needs releasing, so a false disposing argument does
                // nothing but set the flag.
                if (disposing)
                {
                    CloseZipArchive();
                }

                disposedValue = true;
            }
        }

       
        public void Dispose()
        {
            // Do not change this code. Put cleanup code in 'Dispose(bool disposing)' method
            Dispose(disposing: true);
            GC.SuppressFinalize(this);
        }


        /// <summary>
        /// Reads a separate JSON file on disk rather than a zip entry, using default serializer
        /// options without the injected type info resolver.
        /// </summary>
        public static CitationReportFileData GetCitationReportFileData(string filePath )
        {
            string json = string.Empty;
            using (StreamReader sr = new StreamReader(filePath))
            {
                json = sr.ReadToEnd();
            }
            return  JsonSerializer.Deserialize<CitationReportFileData>(json);
        }


        public string GetCitationReportFileDataName()
        {
            // Builds the archive-relative entry path, for example
            // "Data/CitationReportFileData.json".
            return $"{DataFolder}/{CitationReportFileDataName}";
        }
    }
}
