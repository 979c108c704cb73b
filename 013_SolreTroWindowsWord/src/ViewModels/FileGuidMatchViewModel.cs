/*
 * Pairs a file Guid and its citation file type with the collection of file paths matched to that
 * Guid. Each property raises a change notification through ChangeProperty when it is replaced.
 */
using System;
using System.Collections.ObjectModel;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Windows.Word.Citation;

namespace SolreTro.Windows.Word.ViewModels
{
    public class FileGuidMatchViewModel : ViewModelBase
    {
        private Guid fileGuid;
        private ObservableCollection<string> filePaths;
        private CitationFileType citationFileType;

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

        public CitationFileType CitationFileType
        {
            get
            {
                return citationFileType;
            }
            set
            {
                ChangeProperty( ref citationFileType, value );
            }
        }


        /// <summary>
        /// There is no initializer, so this stays null until assigned. Replacing the collection
        /// raises a notification here, while additions and removals are reported by the collection
        /// itself.
        /// </summary>
        public ObservableCollection<string> FilePaths
        {
            get
            {
                return filePaths;
            }
            set
            {
                ChangeProperty( ref filePaths, value );
            }
        }
    }
}
