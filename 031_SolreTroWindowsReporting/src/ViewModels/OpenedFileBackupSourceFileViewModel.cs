/*
 * Holds one file's FileInfo, its FoundLocation, a tag name, a Guid and an
 * AddedToCitationReportFile flag as bindable properties. Each setter passes its field, the new
 * value and the property name to ChangeProperty, and the class has no other logic, so all values
 * come from whoever fills it.
 */
using SolreTro.DataTypes.ViewModel;
using System;
using System.IO;

namespace SolreTro.Windows.Reporting.ViewModels
{
    public class OpenedFileBackupSourceFileViewModel : ViewModelBase
    {
        private FileInfo fileInfo;
        private CitationReport.FoundLocation foundLocation;
        private string tagName;
        private Guid fileGuid;
        private bool addedToCitationReportFile;

        public FileInfo FileInfo
        {
            get
            {
                return this.fileInfo;
            }
            set
            {
                this.ChangeProperty(ref fileInfo, value, "FileInfo");
            }
        }

        public CitationReport.FoundLocation FoundLocation
        {
            get
            {
                return foundLocation;
            }
            set
            {
                this.ChangeProperty(ref foundLocation, value, "FoundLocation");
            }
        }

        public string TagName
        {
            get
            {
                return tagName;
            }
            set
            {
                this.ChangeProperty(ref tagName, value, "TagName");
            }
        }

        public Guid FileGuid
        {
            get
            {
                return fileGuid;
            }
            set
            {
                this.ChangeProperty(ref fileGuid, value, "FileGuid");
            }
        }

        /// <summary>
        /// The flag starts false and nothing here sets it, so it stays false until a caller assigns
        /// it.
        /// </summary>
        public bool AddedToCitationReportFile
        {
            get
            {
                return addedToCitationReportFile;
            }
            set
            {
                this.ChangeProperty(ref addedToCitationReportFile, value, "AddedToCitationReportFile");
            }
        }
    }
}
