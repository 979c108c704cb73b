/*
 * Editable settings for one viewer file type: the type itself, a size choice identified by a
 * programmatic id, and a custom maximum size.
 */
using SolreTro.DataTypes.ViewModel;
using SolreTro.DocumentProcessing;

namespace SolreTro.Windows.Documents.ViewModels
{
    public class ViewerFileViewModel : ViewModelBase
    {
        private ViewerFileType viewerFileType;
        private long customMaxFileSize;
        private string viewerFileSizeProgrammaticId;

        public ViewerFileType ViewerFileType
        {
            get => viewerFileType;
            set => ChangeProperty(ref viewerFileType, value);
        }

        public string ViewerFileSizeProgrammaticId
        {
            get => viewerFileSizeProgrammaticId;
            set => ChangeProperty(ref viewerFileSizeProgrammaticId, value);
        }

        public long CustomMaxFileSize
        {
            get => customMaxFileSize;
            set => ChangeProperty(ref customMaxFileSize, value);
        }

        /// <summary>
        /// Computed from ViewerFileType on each read; it raises no change notification of its own
        /// when the type changes.
        /// </summary>
        public string ViewerFileTypeString => ViewerFileType.AsDisplayString();
    }
}
