using SolreTro.Windows.Word.ViewModels;
using System.Collections.ObjectModel;

namespace CitationEditor.Utilities
{
    #region Public Interfaces

    /// <summary>
    /// Provides recent-file maintenance operations independent of concrete
    /// application host or UI type.
    /// </summary>
    public interface IRecentFileService
    {
        #region Methods

        /// <summary>
        /// Promotes a file to the top of the recents collection, avoiding
        /// duplicates and refreshing metadata from disk.
        /// </summary>
        void Promote(ObservableCollection<OpenedFileViewModel> recentFiles, OpenedFileViewModel file);

        /// <summary>
        /// Removes entries whose source file or package can no longer be
        /// resolved.
        /// </summary>
        void PruneMissingFiles(ObservableCollection<OpenedFileViewModel> recentFiles);

        #endregion
    }

    #endregion
}
