/*
 * Describes one stored version of a file: the stored file's Guid, its extension, a version
 * timestamp, a URL, and a hash together with the name of the hashing algorithm. Each property
 * raises a change notification through ChangeProperty when its value changes.
 */
using System;
using SolreTro.DataTypes.ViewModel;

namespace SolreTro.Windows.Word.ViewModels
{
    public class StoredDocumentFileVersionViewModel : ViewModelBase
    {
        #region Declarations
        private Guid storedFileGuid;
        private string fileExtension;
        private DateTimeOffset dateTimeOffsetVersion;
        private string url;
        private string fileHash;
        private string fileHashAlgorithm;
        #endregion

        #region Properties

        public Guid StoredFileGuid
        {
            get
            {
                return storedFileGuid;
            }
            set
            {
                ChangeProperty( ref storedFileGuid, value );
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
                ChangeProperty( ref fileExtension, value );
            }
        }

        /// <summary>
        /// DateTimeOffset keeps the offset with the version time, so versions recorded in different
        /// time zones still compare by their absolute instant.
        /// </summary>
        public DateTimeOffset DateTimeOffsetVersion
        {
            get
            {
                return dateTimeOffsetVersion;
            }
            set
            {
                ChangeProperty( ref dateTimeOffsetVersion, value );
            }
        }

        public string Url
        {
            get
            {
                return url;
            }
            set
            {
                ChangeProperty( ref url, value );
            }
        }

        /// <summary>
        /// Read together with FileHashAlgorithm, which names how this value was produced. Nothing
        /// in this class checks that the two match.
        /// </summary>
        public string FileHash
        {
            get
            {
                return fileHash;
            }
            set
            {
                ChangeProperty( ref fileHash, value );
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
                ChangeProperty( ref fileHashAlgorithm, value );
            }
        }
        #endregion
    }
}
