/*
 * Records a file that was opened: its Guid, location, last-opened and last-modified times,
 * citation file count and citation file type. Properties marked JsonIgnore are computed from
 * FileLocation or the timestamps and are not written by System.Text.Json. UpdateLastModified
 * refreshes the modified time from the file on disk.
 */
using System;
using System.IO;
using System.Text.Json.Serialization;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Windows.Word.Citation;

namespace SolreTro.Windows.Word.ViewModels
{
    public class OpenedFileViewModel : ViewModelBase
    {
        #region Declarations

        private string fileLocation;
        /// <summary>
        /// DateTimeOffset keeps the offset with the stored time; the Local properties convert it
        /// for display.
        /// </summary>
        private DateTimeOffset lastOpened;
        private DateTimeOffset lastModified;
        private int citationFileCount;
        private Guid fileGuid;


        #endregion

        #region Properties

        public Guid FileGuid
        {
            get
            {
                return fileGuid;
            }
            set
            {
                ChangeProperty( ref fileGuid, value );
            }
        }

        public string FileLocation
        {
            get
            {
                return fileLocation;
            }
            set
            {
                ChangeProperty( ref fileLocation, value );
            }
        }

        public DateTimeOffset LastOpened
        {
            get
            {
                return lastOpened;
            }
            set
            {
                ChangeProperty( ref lastOpened, value );
            }
        }

        public DateTimeOffset LastModified
        {
            get
            {
                return lastModified;
            }
            set
            {
                ChangeProperty( ref lastModified, value );
            }
        }

        public int CitationFileCount
        {
            get
            {
                return citationFileCount;
            }
            set
            {
                ChangeProperty( ref citationFileCount, value );
            }
        }

        [JsonIgnore]
        public string FileName
        {
            get
            {
                // For a location such as docs\Brief.docx this returns Brief.
                return Path.GetFileNameWithoutExtension(FileLocation);
            }
        }

        [JsonIgnore]
        public string FilePath
        {
            get
            {
                // Guards against a blank location, which Path.GetFullPath rejects with an
                // exception.
                if(string.IsNullOrWhiteSpace(FileLocation))
                    return string.Empty;

                // A relative location is resolved against the process's current directory.
                return Path.GetFullPath(FileLocation);
            }
        }

        [JsonIgnore]
        public FileInfo FileInfo
        {
            get
            {
                // A new FileInfo is created on every read; nothing is cached.
                return new FileInfo(FileLocation);
            }
        }

        /// <summary>
        /// Returns false for a null or missing location instead of throwing.
        /// </summary>
        [JsonIgnore]
        public bool FileExists => File.Exists(FileLocation);

        [JsonIgnore]
        public DateTime LastOpenedLocal
        {
            get
            {
                // Converts to the machine's local time and drops the offset from the result.
                return LastOpened.ToLocalTime().DateTime;
            }
        }

        [JsonIgnore]
        public DateTime LastModifiedLocal
        {
            get
            {
                return LastModified.ToLocalTime().DateTime;
            }
        }


        public void UpdateLastModified()
        {
            // The existence check skips missing files, so LastModified keeps its old value for
            // them.
            if(FileExists)
            {
                // The UTC DateTime converts implicitly to a DateTimeOffset with a zero offset.
                LastModified = File.GetLastWriteTimeUtc(FileLocation);
            }
        }

        /// <summary>
        /// An auto-property that does not go through ChangeProperty, so assigning it raises no
        /// change notification.
        /// </summary>
        public CitationFileType CitationFileType { get; set; }



        #endregion
    }
}
